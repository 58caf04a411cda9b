/*
 * Turns set-value commands and protocol addresses into outgoing payloads and type codes for
 * `CommandConverter`. `GetSetValuePayloadFromPacket` picks a location type from a `CSetValueCmd`
 * and routes it to one of three builders: box commands, stack commands, or a single EP command
 * built by `CopySetValueCmdToEPCmd` from `PropertyMap.PropMap`. It also reports a numeric command
 * type to its caller through a `ref` byte. `GetCommandType` and `GetFilterBlockNumber` are fixed
 * lookup tables keyed on the EP type and block or entry number. The remaining helpers rebuild
 * location ids, map EPA device-type strings to model data types and test location ids.
 */
using C1Logger;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using EPATimpProtocol_V8;
using EPADravetroProtocol_V8;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenroNor
{
    public partial class CommandConverter
    {
        /// <summary>
        /// Rebuilds a `CLocationID` from a five-part data-type key. `E2RCommon.GetNodes` supplies
        /// the node list, which is copied into the `IDNode` array of a new instance, so later
        /// changes to that list do not reach the returned id.
        /// </summary>
        private CLocationID ReconstituteLocId(Tuple<EDataType, EDataType, EDataType, EDataType, EDataType> id)
        {
            List<CIDNode> nodeList = E2RCommon.GetNodes(id);
            return new() { IDNode = nodeList.ToArray() };
        }

        /// <summary>
        /// Classifies an EP command by looking at `EP_EPT`, then `EP_BN`, then sometimes `EP_PN`.
        /// Any combination the tables do not name falls back to SetValue. For example, EPT 13 with
        /// BN 18 and PN 2 gives SetValue, and the same pair with PN 5 gives Locate. EPT 45 with BN
        /// 15 and PN 1 gives GatingGroupMembership, while PN 3 keeps the SetValue default.
        /// </summary>
        private ECommandType GetCommandType(CEPCmd eobj, CVTable vtable)
        {
            // SetValue is the fallback result for every unmatched type, block or property number.
            ECommandType ct = ECommandType.SetValue;

            // Could be a reference of a group name, e.g. AUTO@, that isn't on the project Id, so it has to be found
            // There is no group index here so only the LAD can be looked at
            if (eobj.EP.EP_EPT == 0 && eobj.EP.EP_EPN == 0)
            {
                // These locals exist only to satisfy the ref and out parameters of the group-name
                // lookup. The method ignores their values afterwards, including `isRef`, and uses
                // only the returned type number.
                decimal groupIdx = 0M;
                bool isGated = false;
                CLocationID gatedgrplocid = null;
                // Writes the resolved type number into `eobj.EP.EP_EPT` before the switch below
                // reads it. The lookup uses the group name `EP_GN` and the block number `EP_BN`
                // together with the kernel and the value table.
                eobj.EP.EP_EPT = E2RCommon.ConvertGroupNameToSystemNumbering(Kernel, vtable, eobj.EP.EP_GN, ref groupIdx, out bool isRef, ref isGated, ref gatedgrplocid, eobj.EP.EP_BN);
            }

            // `Convert.ToUInt16` on a decimal rounds any fraction to the nearest integer and
            // throws `OverflowException` for values below 0 or above 65535. Out-of-range type
            // numbers therefore fail here rather than reaching the default case.
            switch (Convert.ToUInt16(eobj.EP.EP_EPT))
            {
                case 1:  // Displace Panel Processor
                    switch (Convert.ToUInt16(eobj.EP.EP_BN))
                    {
                        case 6:  // Displace Input Group name
                            // Only property numbers 1 and 2 mark group membership. Any other
                            // property number on this block keeps the SetValue default.
                            if (eobj.EP.EP_PN == 1 || eobj.EP.EP_PN == 2) ct = ECommandType.GatingGroupMembership;
                            break;
                        case 11: // Switch Input Group name
                            ct = ECommandType.Reference;
                            break;
                        default:
                            break;
                    }
                    break;
                case 13:  // Component Controller
                    switch (Convert.ToUInt16(eobj.EP.EP_BN))
                    {
                        case 14:  // Fader Input Group name 
                            if (eobj.EP.EP_PN == 1 || eobj.EP.EP_PN == 2) ct = ECommandType.GatingGroupMembership;
                            break;
                        case 15:   // Switch Input Group name
                            ct = ECommandType.Reference;
                            break;
                        case 18:    // Filter column
                            // This Property-ID-versus-Locate split recurs for several types,
                            // always on `EP_PN == 2`. Property 2 gives SetValue and every other
                            // property number gives Locate, so this block never returns the
                            // default implicitly.
                            if (Convert.ToUInt16(eobj.EP.EP_PN) == 2)  // Property ID 
                                ct = ECommandType.SetValue;
                            else
                                ct = ECommandType.Locate;
                            break;
                        default:
                            break;
                    }
                    break;
                case 45:  // Meter Array Processor
                    switch (Convert.ToUInt16(eobj.EP.EP_BN))
                    {
                        case 16:  // Display Input Group name
                            ct = ECommandType.Reference;
                            break;
                        case 19:  // Single value
                            if (Convert.ToUInt16(eobj.EP.EP_PN) == 2)  // Property ID
                                ct = ECommandType.SetValue;
                            else
                                ct = ECommandType.Locate;
                            break;
                        case 15:  // Display Input Group Membership
                            if (eobj.EP.EP_PN == 1 || eobj.EP.EP_PN == 2) ct = ECommandType.GatingGroupMembership;
                            break;
                        default:
                            break;
                    }
                    break;
                case 48:  // Meter Sub Processor
                    switch (Convert.ToUInt16(eobj.EP.EP_BN))
                    {
                        case 17:  // Display Input Group Name
                            ct = ECommandType.Reference;
                            break;
                        case 20:  // Single value
                            if (Convert.ToUInt16(eobj.EP.EP_PN) == 2)  // Property ID
                                ct = ECommandType.SetValue;
                            else
                                ct = ECommandType.Locate;
                            break;
                        case 16:  // Display Input Group membership
                            if (eobj.EP.EP_PN == 1 || eobj.EP.EP_PN == 2) ct = ECommandType.GatingGroupMembership;
                            break;
                        default:
                            break;
                    }
                    break;
                case 50:  // Matrix Mute
                    switch (Convert.ToUInt16(eobj.EP.EP_BN))
                    {
                        case 16:  // Display Input Group name
                            ct = ECommandType.Reference;
                            break;
                        case 19:  // Single value
                            if (Convert.ToUInt16(eobj.EP.EP_PN) == 2)  // Property ID
                                ct = ECommandType.SetValue;
                            else
                                ct = ECommandType.Locate;
                            break;
                        case 15:  // Display Input Group Membership
                            if (eobj.EP.EP_PN == 1 || eobj.EP.EP_PN == 2) ct = ECommandType.GatingGroupMembership;
                            break;
                        default:
                            break;
                    }
                    break;
                case 24:  // Component Processor  
                    switch (Convert.ToUInt16(eobj.EP.EP_BN))
                    {
                        case 6:  // Displace Input 
                            if (eobj.EP.EP_PN == 1 || eobj.EP.EP_PN == 2) ct = ECommandType.GatingGroupMembership;
                            break;
                        case 11:  // Swith Input 
                            ct = ECommandType.Reference;
                            break;
                        default:
                            break;
                    }
                    break;
                case 33:  // Box Relay Dualer
                    switch (Convert.ToUInt16(eobj.EP.EP_BN))
                    {
                        case 2:   // Single value
                            if (Convert.ToUInt16(eobj.EP.EP_PN) == 2)  // Property ID
                                ct = ECommandType.SetValue;
                            else
                                ct = ECommandType.Locate;
                            break;
                        default:
                            break;
                    }
                    break;
                case 28:  // Box Relay Dualer Compressor/Expander
                    switch (Convert.ToUInt16(eobj.EP.EP_BN))
                    {
                        case 4:  // Gating groups
                            if (eobj.EP.EP_PN == 1 || eobj.EP.EP_PN == 2) ct = ECommandType.GatingGroupMembership;
                            break;
                        default:
                            break;
                    }
                    break;
                case 34:  // Box Relay Dualer Gate/Duck
                    switch (Convert.ToUInt16(eobj.EP.EP_BN))
                    {
                        case 4:  // Single value
                            if (Convert.ToUInt16(eobj.EP.EP_PN) == 2)  // Property ID
                                ct = ECommandType.SetValue;
                            else
                                ct = ECommandType.Locate;
                            break;
                        default:
                            break;
                    }
                    break;
                case 35:  // Meter Array Controller Meter bridge alt channel icon
                    switch (Convert.ToUInt16(eobj.EP.EP_BN))
                    {
                        case 4:  // Single value
                            if (Convert.ToUInt16(eobj.EP.EP_PN) == 2)  // Property ID
                                ct = ECommandType.SetValue;
                            else
                                ct = ECommandType.Locate;
                            break;
                        default:
                            break;
                    }
                    break;
                case 38:  // Meter bridge DA Input
                    switch (Convert.ToUInt16(eobj.EP.EP_BN))
                    {
                        case 6:  // Gating groups
                            if (eobj.EP.EP_PN == 1 || eobj.EP.EP_PN == 2) ct = ECommandType.GatingGroupMembership;
                            break;
                        default:
                            break;
                    }
                    break;
                case 20:  // Meter Array Processor single
                    // Description bar writes are set explicitly to SetValue, which is the same
                    // value the default already gives.
                    switch (Convert.ToUInt16(eobj.EP.EP_BN))
                    {
                        case 3:  // Description bar
                            ct = ECommandType.SetValue;
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

            // The result depends only on the EP fields. `vtable` is used only when the type and
            // entry numbers are both zero and the group name has to be resolved.
            return ct;
        }

        /// <summary>
        /// Maps an EPA device-type string to a model data type with an exact, case-sensitive string
        /// match. A null string matches no case and goes to the default branch.
        /// </summary>
        private EDataType GetRoomrBoxModelFromEPA(string deviceType)
        {
            // ModelPTX60005 is both the fallback and the mapping for TIMP-010. HEB-001 keeps it
            // because its case assigns nothing.
            EDataType model = EDataType.ModelPTX60005;
            switch (deviceType)
            {
                case "TIMP-010":
                    model = EDataType.ModelPTX60005;
                    break;
                case "TIMP-011":
                    model = EDataType.ModelPTX60006;
                    break;
                case "TIMP-012":
                    model = EDataType.ModelPTX60003;
                    break;
                case "TIMP-013":
                    model = EDataType.ModelPTX60007;
                    break;
                case "TIMP-014":
                    model = EDataType.ModelPTX60008;
                    break;
                case "TIMP-015":
                    model = EDataType.ModelPTX60009;
                    break;
                case "TIMP-016":
                    model = EDataType.ModelPTX60010;
                    break;
                case "TIMP-017":
                    model = EDataType.ModelPTX60011;
                    break;
                case "TIMP-018":
                    model = EDataType.ModelPTX60012;
                    break;
                case "TIMP-019":
                    model = EDataType.ModelPTX60013;
                    break;
                case "TIMP-020":
                    model = EDataType.ModelPTX60014;
                    break;
                case "TIMP-021":
                    model = EDataType.ModelPTX60015;
                    break;
                // TIMP-022 and TIMP-023 reuse the models of TIMP-014 and TIMP-015, so one model
                // value can come from two device strings.
                case "TIMP-022":
                    model = EDataType.ModelPTX60008;
                    break;
                case "TIMP-023":
                    model = EDataType.ModelPTX60009;
                    break;
                case "TIMP-024":
                    model = EDataType.ModelPTX60020;
                    break;
                case "TIMP-025":
                    model = EDataType.ModelPTX60018;
                    break;
                case "TIMP-026":
                    model = EDataType.ModelPTX60019;
                    break;
                case "TIMP-027":
                    model = EDataType.ModelPTX60021;
                    break;
                case "HUD-001":
                    model = EDataType.ModelPTX60022;
                    break;
                case "HEB-001":
                    break;
                default:
                    // Unknown device types are reported at Critical level through
                    // `E2RCommon.LogAndThrow`. If control returns from that call, the
                    // ModelPTX60005 fallback is returned.
                    E2RCommon.LogAndThrow(ELogLevels.Critical, $"Product {deviceType} not implemented");
                    break;
            }
            return model;
        }


        /// <summary>
        /// Reports whether the innermost node of the command's location id is one of the listed
        /// processing-panel, PTX model or meter-array-bridge types. The `LocationID` and its
        /// `IDNode` array must be non-null, because both are dereferenced before any check.
        /// </summary>
        private static bool IdentifyCP2(CIdentifyCmd robj)
        {
            bool ret = false;

            // An empty node list has no innermost node to inspect, so it yields false instead of
            // an index of -1.
            if (robj.LocationID.IDNode.Length != 0)
            {
                // Only the last node counts. A path that merely passes through one of these types
                // on the way to another innermost type yields false.
                switch ((EDataType)robj.LocationID.IDNode[robj.LocationID.IDNode.Length - 1].Type)
                {
                    case EDataType.ProcessingPanel11037:
                    case EDataType.ProcessingPanel21066:
                    case EDataType.ProcessingPanelCore1104:
                    case EDataType.ProcessingPanelCore21105:
                    case EDataType.ProcessingPanelCore31106:
                    case EDataType.ProcessingPanelCore41107:
                    case EDataType.ModelPTX60003:
                    case EDataType.ModelPTX60005:
                    case EDataType.ModelPTX60006:
                    case EDataType.ModelPTX60007:
                    case EDataType.ModelPTX60008:
                    case EDataType.ModelPTX60009:
                    case EDataType.ModelPTX60010:
                    case EDataType.ModelPTX60011:
                    case EDataType.ModelPTX60012:
                    case EDataType.ModelPTX60013:
                    case EDataType.ModelPTX60014:
                    case EDataType.ModelPTX60015:
                    case EDataType.ModelPTX60018:
                    case EDataType.ModelPTX60019:
                    case EDataType.ModelPTX60020:
                    case EDataType.ModelPTX60021:
                    case EDataType.ModelPTX60022:
                    case EDataType.MeterArrayBridge11108:
                    case EDataType.MeterArrayBridge21109:
                    case EDataType.MeterArrayBridge31114:
                    case EDataType.MeterArrayBridge41116:
                    case EDataType.MeterArrayBridge41120:
                    case EDataType.MeterArrayBridge41122:
                    case EDataType.MeterArrayBridge51121:
                    case EDataType.MeterArrayBridge51119:
                    case EDataType.MeterArrayBridge61127:
                    case EDataType.MeterArrayBridge61128:
                    case EDataType.MeterArrayBridge61132:
                    case EDataType.MeterArrayBridge71126:
                    case EDataType.MeterArrayBridge71129:
                        
                        ret = true;
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Treats a null location id and one with zero nodes alike as empty. A non-null id whose
        /// `IDNode` is null would throw when `Length` is read.
        /// </summary>
        private static bool IsEmptyLocId(CLocationID locationID)
        {
            if (locationID == null || locationID.IDNode.Length == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Produces the payload strings for one set-value command and reports the matching
        /// command-type code through `commandType`. An empty list means nothing is to be sent, and
        /// in that case `commandType` keeps the value the caller passed in.
        /// </summary>
        private List<string> GetSetValuePayloadFromPacket(CSetValueCmd robj, ref byte commandType, bool fromMacro)
        {
            List<string> cmdpayloads = new();
            EDataType locId;

            // The innermost node type is taken from the first non-empty id in the order Room,
            // Location, Stack. A command with both a room and a location id is therefore routed by
            // its room id.
            if (robj.RoomLocationID.IDNode.Length != 0)
            {
                locId = (EDataType)robj.RoomLocationID.IDNode[robj.RoomLocationID.IDNode.Length - 1].Type;
            }
            else if (robj.LocationID.IDNode.Length != 0)
            {
                locId = (EDataType)robj.LocationID.IDNode[robj.LocationID.IDNode.Length - 1].Type;
            }
            else if (robj.StackLocationID.IDNode.Length != 0)
            {
                locId = (EDataType)robj.StackLocationID.IDNode[robj.StackLocationID.IDNode.Length - 1].Type;
            }
            else
            {
                locId = EDataType.NONE_Unset_0;
            }

            // Without any populated id there is no type to route on, so the empty list is returned
            // after a debug-critical log entry.
            if (locId == EDataType.NONE_Unset_0)
            {
                _Logger.DebugCritical("SetValueCmd did not have a populated location id of any kind");
                return cmdpayloads;
            }

            // Each branch turns the command into zero or more protocol payloads and, where it
            // produces any, sets its own command-type code.
            switch (locId)
            {
                case EDataType.Room1014:
                case EDataType.ProcessingPanel11037:
                case EDataType.ProcessingPanel21066:
                case EDataType.StackXLPanel1094:
                case EDataType.ProcessingPanelCore1104:
                case EDataType.ProcessingPanelCore21105:
                case EDataType.ProcessingPanelCore31106:
                case EDataType.ProcessingPanelCore41107:
                case EDataType.MeterArrayBridge11108:
                case EDataType.MeterArrayBridge21109:
                case EDataType.MeterArrayBridge31114:
                case EDataType.MeterArrayBridge41116:
                case EDataType.MeterArrayBridge41120:
                case EDataType.MeterArrayBridge41122:
                case EDataType.MeterArrayBridge51121:
                case EDataType.MeterArrayBridge51119:
                case EDataType.MeterArrayBridge61127:
                case EDataType.MeterArrayBridge61128:
                case EDataType.MeterArrayBridge61132:
                case EDataType.MeterArrayBridge71126:
                case EDataType.MeterArrayBridge71129:
                    {
                        // Starts as null and is passed by ref so `CopySetValueCmdToBOXCmd` can
                        // supply the list. The loop below assumes it has been assigned.
                        List<CBOXCmd> boxCmds = null;
                        // The device lookup always uses `robj.LocationID`, even when routing chose
                        // the room id above. Because `deviceData` is dynamic, reading `Name` on
                        // the next line is resolved only at run time.
                        dynamic deviceData = Kernel.DeviceProperties.GetObject(robj.LocationID);
                        E2RCommon.CopySetValueCmdToBOXCmd(robj, ref boxCmds, deviceData.Name);
                        // One set-value command can expand into several box commands, and each
                        // adds its own payload string in list order.
                        foreach (CBOXCmd boxCmd in boxCmds)
                        {
                            string strPayload = string.Empty;
                            boxCmd.GetEPACommandPayload(ref strPayload);
                            cmdpayloads.Add(strPayload);
                        }
                        // The box branch reports 12 no matter how many payloads it produced,
                        // including none.
                        commandType = 12;
                        break;
                    }

                /* single steel tubes and stacks */
                case EDataType.StackRoomRWindowsPanel_Orig1034:
                case EDataType.StackRoomRWindowsPanelII1081:
                case EDataType.StackIOSPanel1097:
                case EDataType.StackRoomRWindows1201:
                // The model's stack settings (a stack-wide value such as the safety mute).
                case EDataType.StackSettings:
                    // Unlike the box branch, the stack list is created here and filled by
                    // `CopySetValueCmdToSTACKCmd`, with one payload added per stack command.
                    List<CSTACKCmd> stackCmds = new();
                    E2RCommon.CopySetValueCmdToSTACKCmd(robj, ref stackCmds);
                    foreach (CSTACKCmd stackCmd in stackCmds)
                    {
                        string strPayload = string.Empty;
                        stackCmd.GetEPACommandPayload(ref strPayload);
                        cmdpayloads.Add(strPayload);
                    }

                    // The stack branch reports 24 for every payload it adds.
                    commandType = 24;
                    break;

                // These cannot exist due to the failure cases specified in the requirements
                case EDataType.Panel1024:
                case EDataType.MotorisedFader1093:
                case EDataType.RotaryEncoder1112:
                case EDataType.RotaryEncoderRemote1113:
                case EDataType.StackRoomRIOS1147:
                    // Breaking here leaves the list empty and `commandType` untouched, so these
                    // types produce no payload at all.
                    break;

                // catch all for remaining controllers
                default:
                    {
                        // Every type not named above becomes exactly one EP payload built from the
                        // property map, reported with command type 1.
                        CEPCmd eobj = new();
                        CopySetValueCmdToEPCmd(robj, ref eobj, fromMacro);
                        string cmdPyld = string.Empty;
                        eobj.GetEPACommandPayload(ref cmdPyld);
                        cmdpayloads.Add(cmdPyld);
                        commandType = 1;
                        break;
                    }
            }
            // The caller receives the payloads in the order the per-type copy helper produced
            // them.
            return cmdpayloads;
        }

        /// <summary>
        /// Fills the group name, block number, property number and value of an EP command from a
        /// set-value command, together with their lengths. `PropertyMap.PropMap` must hold an entry
        /// for the location's type list, property index and property id.
        /// </summary>
        internal void CopySetValueCmdToEPCmd(CSetValueCmd robj, ref CEPCmd eobj, bool fromMacro)
        {
            // The group name always comes from the room location id, not from the location id used
            // for the property lookup.
            string grpName = E2RCommon.GetNameFromLocationID(robj.RoomLocationID, this.Kernel);
            eobj.EP.EP_GN = grpName;
            // The length is taken after the name is stored, so it matches the exact string sent.
            eobj.EP.EP_GNL = eobj.EP.EP_GN.Length;    // autoconvert from int to decimal
            // The key combines the five-part type list derived from `robj.LocationID` with the
            // property index and property id. Two properties on the same location differ only in
            // those last two parts.
            Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> propMapKey = new(PropertyMap.GetTypeListFromLocationID(robj.LocationID), robj.PropertyIndex, robj.PropertyID);
            // The returned triple has three parts, but only `Item2` and `Item3` are read below, as
            // the block and property numbers.
            Tuple<uint, uint, uint> epaData = PropertyMap.PropMap[propMapKey];

            eobj.EP.EP_BN = epaData.Item2;
            eobj.EP.EP_PN = epaData.Item3;
            // Property id 231 is converted through `GetCoarseGainFromRoomR`, with the data first
            // cast to byte and the macro flag passed on. Any other property id sends `ObjectData`
            // unchanged as text.
            eobj.EP.EP_PV = robj.PropertyID == 231U ? $"{EPPT2RoomRCommon.GetCoarseGainFromRoomR((byte)robj.ObjectData, fromMacro)}" : $"{robj.ObjectData}";
            // As with the name, the value length is computed from the final string, so it includes
            // every character the conversion produced.
            eobj.EP.EP_PVL = eobj.EP.EP_PV.Length;    // autoconvert from int to decimal
        }


        /// <summary>
        /// Maps a filter's EP type and entry number to a block number. Each type has its own fixed
        /// offset: types 1 and 24 map entries 1–4 to 7–10, type 13 maps them to 10–13, and types 45
        /// and 50 map them to 11–14. Types 47, 49, 51, 7 and 8 map entries 1–4 to 2–5, type 48 maps
        /// them to 12–15, and type 38 maps them to 7–10. Types 9 and 39 accept entries 1–15 and map
        /// them to 4–18.
        /// </summary>
        private uint GetFilterBlockNumber(decimal filterEpt, decimal filterEpn)
        {
            // Both arguments go through `Convert.ToUInt16`, so fractional values round and
            // negative or very large values throw `OverflowException` before any case is matched.
            switch (Convert.ToUInt16(filterEpt))
            {
                case 1:  // modified processor 
                    switch (Convert.ToUInt16(filterEpn))
                    {
                        case 1:
                            return 7;
                        case 2:
                            return 8;
                        case 3:
                            return 9;
                        case 4:
                            return 10;
                    }
                    // An entry number outside 1–4 for a known type leaves the inner switch and
                    // falls through to the final return of 0.
                    break;
                case 24:  // modified processor all channels
                    switch (Convert.ToUInt16(filterEpn))
                    {
                        case 1:
                            return 7;
                        case 2:
                            return 8;
                        case 3:
                            return 9;
                        case 4:
                            return 10;
                    }
                    break;
                case 13:  // display processor
                    switch (Convert.ToUInt16(filterEpn))
                    {
                        case 1:
                            return 10;
                        case 2:
                            return 11;
                        case 3:
                            return 12;
                        case 4:
                            return 13;
                    }
                    break;
                case 45:  // display processor all channels
                    switch (Convert.ToUInt16(filterEpn))
                    {
                        case 1:
                            return 11;
                        case 2:
                            return 12;
                        case 3:
                            return 13;
                        case 4:
                            return 14;
                    }
                    break;
                case 47:  // DSP 3 in 
                    switch (Convert.ToUInt16(filterEpn))
                    {
                        case 1:
                            return 2;
                        case 2:
                            return 3;
                        case 3:
                            return 4;
                        case 4:
                            return 5;
                    }
                    break;
                case 48:  // DSP 4 in 
                    switch (Convert.ToUInt16(filterEpn))
                    {
                        case 1:
                            return 12;
                        case 2:
                            return 13;
                        case 3:
                            return 14;
                        case 4:
                            return 15;
                    }
                    break;
                case 49:  // DSP 6 out 
                    switch (Convert.ToUInt16(filterEpn))
                    {
                        case 1:
                            return 2;
                        case 2:
                            return 3;
                        case 3:
                            return 4;
                        case 4:
                            return 5;
                    }
                    break;
                case 50:  // DSP 6 in 
                    switch (Convert.ToUInt16(filterEpn))
                    {
                        case 1:
                            return 11;
                        case 2:
                            return 12;
                        case 3:
                            return 13;
                        case 4:
                            return 14;
                    }
                    break;
                case 51:  // DSP 8in  
                    switch (Convert.ToUInt16(filterEpn))
                    {
                        case 1:
                            return 2;
                        case 2:
                            return 3;
                        case 3:
                            return 4;
                        case 4:
                            return 5;
                    }
                    break;
                // For example, type 9 with entry 15 returns 18, and entry 16 falls through to 0.
                case 9:  // strip 16
                    switch (Convert.ToUInt16(filterEpn))
                    {
                        case 1:
                            return 4;
                        case 2:
                            return 5;
                        case 3:
                            return 6;
                        case 4:
                            return 7;
                        case 5:
                            return 8;
                        case 6:
                            return 9;
                        case 7:
                            return 10;
                        case 8:
                            return 11;
                        case 9:
                            return 12;
                        case 10:
                            return 13;
                        case 11:
                            return 14;
                        case 12:
                            return 15;
                        case 13:
                            return 16;
                        case 14:
                            return 17;
                        case 15:
                            return 18;
                    }
                    break;
                case 7:  // strip 1 
                    switch (Convert.ToUInt16(filterEpn))
                    {
                        case 1:
                            return 2;
                        case 2:
                            return 3;
                        case 3:
                            return 4;
                        case 4:
                            return 5;
                    }
                    break;
                case 8:  // strip 2
                    switch (Convert.ToUInt16(filterEpn))
                    {
                        case 1:
                            return 2;
                        case 2:
                            return 3;
                        case 3:
                            return 4;
                        case 4:
                            return 5;
                    }
                    break;
                case 38:  // strip all channels
                    switch (Convert.ToUInt16(filterEpn))
                    {
                        case 1:
                            return 7;
                        case 2:
                            return 8;
                        case 3:
                            return 9;
                        case 4:
                            return 10;
                    }
                    break;
                case 39:  // strip 32
                    switch (Convert.ToUInt16(filterEpn))
                    {
                        case 1:
                            return 4;
                        case 2:
                            return 5;
                        case 3:
                            return 6;
                        case 4:
                            return 7;
                        case 5:
                            return 8;
                        case 6:
                            return 9;
                        case 7:
                            return 10;
                        case 8:
                            return 11;
                        case 9:
                            return 12;
                        case 10:
                            return 13;
                        case 11:
                            return 14;
                        case 12:
                            return 15;
                        case 13:
                            return 16;
                        case 14:
                            return 17;
                        case 15:
                            return 18;
                    }
                    break;
                default:
                    // An unrecognised type is reported at Critical level with the rounded type
                    // number in the message.
                    E2RCommon.LogAndThrow(ELogLevels.Critical, $"object {Convert.ToUInt16(filterEpt)} not implemented");
                    break;
            }
            // Zero signals that no mapping exists. It is reached for an unlisted entry number and
            // whenever control comes back from the unknown-type report.
            return 0;
        }
    }
}
