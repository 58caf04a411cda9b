/*
 * Converts commands between the room model (filter, feedback, camera, RF scan and run commands)
 * and EPA protocol packets, in both directions. To the unit, each GetEPAFor method casts the ICmd
 * to its concrete type, fills a protocol command object, takes its payload text, and wraps it in a
 * CommPacketStruct. It then appends that packet's byte stream to the caller's list. From the unit,
 * each GetDMFor method parses a packet's payload into a protocol object and maps it to a model
 * command, inline or through a CopyEPACmdToDMCmd overload, setting SuccessStatus from
 * packet.Status == 1. Addressing and lookups share the Kernel's first physical room; with no
 * Kernel, only locate replies are read, from the vtable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using C1Logger;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using EPATimpProtocol_V8;
using EPATimp2RoomR_V9;
using static RenroNor.EPAT2RoomR;

namespace RenroNor
{
    public partial class CommandConverter
    {
        #region TransferFileCmd -> CrossoverFilter.

        /// <summary>
        /// Builds one FILTER request for a crossover filter and appends it to epaPacket; returns
        /// true unless an exception reaches the catch.
        /// </summary>
        private bool GetEPAForCrossoverFilterCmd(ICmd irobj, ref List<byte[]> epaPacket, CVTable vtable)
        {
            // Starts true and is cleared only in the catch, so a normal run always returns true.
            bool success = true;

            try
            {
                string payload = string.Empty;
                // The as-cast yields null for a command of another type, and the copy then throws
                // on its first member access, which lands in the catch.
                var robj = irobj as CCrossoverFilterCmd;
                var eobj = new CFILTERCmd();

                // Fields are filled first; the payload is taken from eobj only afterwards, so
                // swapping these two calls would send unfilled fields.
                CopyCrossoverFilterCmdToFILTERCmd(robj, ref eobj, vtable);
                eobj.GetEPACommandPayload(ref payload);

                #region Fill packet properties.

                // Filter settings go out as a FILTER request, not as an endpoint value command.
                // Notch and clear-filter requests use the same header.
                var pkt = new CommPacketStruct(Kernel)
                {
                    CommandType = (uint)EPATimpProtocol_V8.Constants.EPayloadType.FILTERCmd,
                    PacketType = (uint)EPacketType.Request,
                    PayloadData = payload,
                    Status = 1,
                };

                #endregion

                // One packet per command; the list is added to, never replaced, so packets built
                // by earlier calls stay in it.
                epaPacket.Add(pkt.GetDataStream());
            }
            catch (Exception e)
            {
                // Only the message text is passed on. The false set next is what the caller gets
                // if LogAndThrow returns.
                E2RCommon.LogAndThrow(ELogLevels.Error, e.Message);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Fills the FILTER fields from a crossover command. With no group name, the parent one
        /// level up is looked up. A channel there lends its name as the group name; otherwise the
        /// filter is addressed by that parent's endpoint type and number, and the group name stays
        /// empty. Every text field is followed by its length, so a field and its length must be
        /// changed together.
        /// </summary>
        internal void CopyCrossoverFilterCmdToFILTERCmd(CCrossoverFilterCmd robj, ref CFILTERCmd eobj, CVTable vtable)
        {
            //#######################################################
            // FILTERCmd Attributes.
            //
            if (robj.GroupName == string.Empty)
            {
                // The argument 1 takes the parent one level above the filter's own room location.
                var pLocationID = GetParentLocationID(robj.RoomLocationID, 1);
                // Only PhysicalRooms[0] is searched; a parent that is not a CChannelBase gives
                // null and falls to endpoint addressing.
                var cCbase = Kernel.PhysicalRooms[0].GetRoomObject(pLocationID) as CChannelBase;
                if (cCbase != null)
                {
                    // Written back into robj, so the caller's command keeps the channel name and a
                    // later conversion of the same object skips this lookup.
                    robj.GroupName = cCbase.Name;
                }
                else
                {
                    // The endpoint type comes from the type of the parent's last IDNode, mapped to
                    // its EPA form; the number comes from the vtable.
                    eobj.FILTER.FILTER_EPT = E2RCommon.GetEPAEndPointTypeFromDms(pLocationID.IDNode[pLocationID.IDNode.Length - 1].Type);
                    eobj.FILTER.FILTER_EPN = E2RCommon.GetSepnFromRoomLocationID(pLocationID, Kernel, vtable);
                }
            }
            // Turns the zero-based object ID of the filter's last node into a one-based filter
            // number, e.g. ObjectID 2 gives FILTER_FN 3. It is set under both kinds of addressing.
            eobj.FILTER.FILTER_FN  = robj.RoomLocationID.IDNode[robj.RoomLocationID.IDNode.Length - 1].ObjectID + 1;
            

            //#######################################################
            // Name.
            //
            eobj.FILTER.FILTER_GN = robj.GroupName;
            // The length is the character count of the text, e.g. a group name "Main" gives 4, and
            // an empty group name gives 0.
            eobj.FILTER.FILTER_GNL = eobj.FILTER.FILTER_GN.Length;
            
            //#######################################################
            // FilterType.
            //
            eobj.FILTER.FILTER_FT = Convert.ToString($"{robj.Type}");
            // The filter type goes out as the interpolated text of robj.Type, with its length
            // taken from that text.
            eobj.FILTER.FILTER_FTL = eobj.FILTER.FILTER_FT.Length;
            
            //#######################################################
            // Frequency.
            //
            eobj.FILTER.FILTER_FCY = Convert.ToString($"{robj.Frequency}");
            // String interpolation formats with the current culture, so the text of a fractional
            // value depends on it.
            eobj.FILTER.FILTER_FCYL = eobj.FILTER.FILTER_FCY.Length;

            //#######################################################
            // Slope.
            //
            eobj.FILTER.FILTER_SLOPE = Convert.ToString($"{robj.Slope}");
            // Slope and sub-type are sent only for crossover filters; the notch and clear paths
            // leave them unset.
            eobj.FILTER.FILTER_SLOPEL = eobj.FILTER.FILTER_SLOPE.Length;

            //#######################################################
            // FilterSubType.
            //
            eobj.FILTER.FILTER_SFT = Convert.ToString($"{robj.FilterSubType}");
            eobj.FILTER.FILTER_SFTL = eobj.FILTER.FILTER_SFT.Length;

            //#######################################################
            // Enable.
            //
            eobj.FILTER.FILTER_FE = Convert.ToString($"{robj.Enable}");
            // Enable goes out as the interpolated text of robj.Enable, with its length taken from
            // that text.
            eobj.FILTER.FILTER_FEL = eobj.FILTER.FILTER_FE.Length;
        }

        #endregion

        #region TransferFileCmd -> NotchFilter.

        /// <summary>
        /// Builds one FILTER request for a notch filter, in the same steps and with the same header
        /// as the crossover request.
        /// </summary>
        private bool GetEPAForNotchFilterCmd(ICmd irobj, ref List<byte[]> epaPacket, CVTable vtable)
        {
            bool success = true;

            try
            {
                string payload = string.Empty;
                // A command of another type gives null here and fails inside the copy, reaching
                // the catch.
                var robj = irobj as CNotchFilterCmd;
                var eobj = new CFILTERCmd();

                // Copy before payload, as in the crossover path.
                CopyNotchFilterCmdToFILTERCmd(robj, ref eobj, vtable);
                eobj.GetEPACommandPayload(ref payload);

                #region Fill packet properties.

                var pkt = new CommPacketStruct(Kernel)
                {
                    CommandType = (uint)EPATimpProtocol_V8.Constants.EPayloadType.FILTERCmd,
                    PacketType = (uint)EPacketType.Request,
                    PayloadData = payload,
                    Status = 1,
                };

                #endregion

                // Appends the notch packet's byte stream to the caller's list.
                epaPacket.Add(pkt.GetDataStream());
            }
            catch (Exception e)
            {
                E2RCommon.LogAndThrow(ELogLevels.Error, e.Message);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Fills the FILTER fields from a notch command. Addressing and filter numbering follow the
        /// crossover copy. The filter type is fixed to Notch whatever the command holds, and
        /// bandwidth is sent where the crossover copy sends slope and sub-type.
        /// </summary>
        internal void CopyNotchFilterCmdToFILTERCmd(CNotchFilterCmd robj, ref CFILTERCmd eobj, CVTable vtable)
        {
            //#######################################################
            // FILTERCmd Attributes.
            //
            if (robj.GroupName == string.Empty)
            {
                var pLocationID = GetParentLocationID(robj.RoomLocationID, 1);
                var cCbase = Kernel.PhysicalRooms[0].GetRoomObject(pLocationID) as CChannelBase;
                if (cCbase != null)
                {
                    // Written back into robj, so the caller's command keeps the channel name.
                    robj.GroupName = cCbase.Name;
                }
                else
                {
                    eobj.FILTER.FILTER_EPT = E2RCommon.GetEPAEndPointTypeFromDms(pLocationID.IDNode[pLocationID.IDNode.Length - 1].Type);
                    eobj.FILTER.FILTER_EPN = E2RCommon.GetSepnFromRoomLocationID(pLocationID, Kernel, vtable);
                }
            }
          
            // Zero-based object ID plus one, e.g. ObjectID 0 gives filter number 1.
            eobj.FILTER.FILTER_FN = robj.RoomLocationID.IDNode[robj.RoomLocationID.IDNode.Length - 1].ObjectID + 1;


            //#######################################################
            // Name.
            //
            eobj.FILTER.FILTER_GN = robj.GroupName;
            eobj.FILTER.FILTER_GNL = eobj.FILTER.FILTER_GN.Length;

            //#######################################################
            // FilterType.
            //
            eobj.FILTER.FILTER_FT = Convert.ToString($"{(byte)EFilterType.Notch}");
            // The type is the byte value of EFilterType.Notch as text, not a value read from robj.
            eobj.FILTER.FILTER_FTL = eobj.FILTER.FILTER_FT.Length;

            //#######################################################
            // Frequency.
            //
            eobj.FILTER.FILTER_FCY = Convert.ToString($"{robj.Frequency}");
            // Frequency goes out as its interpolated text, with its length after it.
            eobj.FILTER.FILTER_FCYL = eobj.FILTER.FILTER_FCY.Length;

            //#######################################################
            // bandwidth.
            //
            eobj.FILTER.FILTER_BW = Convert.ToString($"{robj.Bandwidth}");
            // Bandwidth is text like frequency, with its length set just after.
            eobj.FILTER.FILTER_BWL = eobj.FILTER.FILTER_BW.Length;

            //#######################################################
            // Enable.
            //
            eobj.FILTER.FILTER_FE = Convert.ToString($"{robj.Enable}");
            // Enable goes out as its interpolated text, with its length after it.
            eobj.FILTER.FILTER_FEL = eobj.FILTER.FILTER_FE.Length;
        }

        #endregion

        #region ClearFilter Command

        /// <summary>
        /// Builds a request that resets one filter, using the same FILTER header as the set
        /// requests.
        /// </summary>
        private bool GetEPAForClearFilter(ICmd irobj, ref List<byte[]> epaPacket, CVTable vtable)
        {
            // Cleared only in the catch.
            bool success = true;
            
            try
            {
                string payload = string.Empty;
                // A command that is not a CClearFilterCmd gives null and fails inside the copy.
                var cmd = irobj as CClearFilterCmd;
                var eobj = new CFILTERCmd();

                // Copy before payload, so the reset fields are in eobj when the payload is taken.
                CopyClearFilterCmdToFILTERCmd(cmd, ref eobj, vtable);
                eobj.GetEPACommandPayload(ref payload);

                #region Fill packet properties.

                var pkt = new CommPacketStruct(Kernel)
                {
                    CommandType = (uint)EPATimpProtocol_V8.Constants.EPayloadType.FILTERCmd,
                    PacketType = (uint)EPacketType.Request,
                    PayloadData = payload,
                    Status = 1,
                };

                #endregion

                // Appends the clear packet's byte stream to the caller's list.
                epaPacket.Add(pkt.GetDataStream());
            }
            catch (Exception e)
            {
                E2RCommon.LogAndThrow(ELogLevels.Error, e.Message);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Fills a FILTER request that resets one filter. Addressing is the same as for the set
        /// requests, but the group name and its length are set before the filter number. Enable is
        /// "0", the type is None and the frequency empty. Slope, sub-type and bandwidth are left
        /// unset.
        /// </summary>
        internal void CopyClearFilterCmdToFILTERCmd(CClearFilterCmd robj, ref CFILTERCmd eobj, CVTable vtable)
        {
            //#######################################################
            // FILTERCmd Attributes.
            //
            if (robj.GroupName == string.Empty)
            {
                var pLocationID = GetParentLocationID(robj.RoomLocationID, 1);
                var cCbase = Kernel.PhysicalRooms[0].GetRoomObject(pLocationID) as CChannelBase;
                if (cCbase != null)
                {
                    // Written back into robj, so the caller's command keeps the channel name.
                    robj.GroupName = cCbase.Name;
                }
                else
                {
                    eobj.FILTER.FILTER_EPT = E2RCommon.GetEPAEndPointTypeFromDms(pLocationID.IDNode[pLocationID.IDNode.Length - 1].Type);
                    eobj.FILTER.FILTER_EPN = E2RCommon.GetSepnFromRoomLocationID(pLocationID, Kernel, vtable);
                }
            }
            eobj.FILTER.FILTER_GN = robj.GroupName;
            // Set after the lookup so a name taken from the channel is included; empty under
            // endpoint addressing.
            eobj.FILTER.FILTER_GNL = eobj.FILTER.FILTER_GN.Length;

            // One-based filter number from the last node's zero-based object ID.
            eobj.FILTER.FILTER_FN = robj.RoomLocationID.IDNode[robj.RoomLocationID.IDNode.Length - 1].ObjectID + 1;

            //#######################################################
            // Enable.
            //
            eobj.FILTER.FILTER_FE = "0";
            // Enable is the text "0", so its length is 1.
            eobj.FILTER.FILTER_FEL = eobj.FILTER.FILTER_FE.Length;

            // The type is the byte value of EFilterType.None as text.
            eobj.FILTER.FILTER_FT = Convert.ToString($"{(byte)EFilterType.None}");
            eobj.FILTER.FILTER_FTL = eobj.FILTER.FILTER_FT.Length;

            eobj.FILTER.FILTER_FCY = String.Empty;
            // An empty frequency with length 0.
            eobj.FILTER.FILTER_FCYL = eobj.FILTER.FILTER_FCY.Length;
        }

        #endregion

        #region Feedback Control

        /// <summary>
        /// Builds one FBE request packet for a feedback eliminator control command (run or cancel
        /// setup, read, reset): the command byte goes out as the FBE operation.
        /// </summary>
        private bool GetEPAForFeedbackControlCmd(ICmd irobj, ref List<byte[]> epaPacket, CVTable vtable)
        {
            // Cleared only in the catch.
            bool success = true;

            try
            {
                string payload = string.Empty;
                // A command of another type gives null and throws at the GroupName check, reaching
                // the catch.
                var robj = irobj as CFeedbackControl;
                var eobj = new CFBECmd();

                // Addressed as the clear-filter command is: the group name, else the parent
                // channel's name, else the parent endpoint's type and number.
                if (robj.GroupName == string.Empty)
                {
                    var pLocationID = GetParentLocationID(robj.RoomLocationID, 1);
                    var cCbase = Kernel.PhysicalRooms[0].GetRoomObject(pLocationID) as CChannelBase;
                    if (cCbase != null)
                    {
                        robj.GroupName = cCbase.Name;
                    }
                    else
                    {
                        eobj.FBE.FBE_EPT = E2RCommon.GetEPAEndPointTypeFromDms(pLocationID.IDNode[pLocationID.IDNode.Length - 1].Type);
                        eobj.FBE.FBE_EPN = E2RCommon.GetSepnFromRoomLocationID(pLocationID, Kernel, vtable);
                    }
                }
                // Set after the lookup, so it holds the given group name or the channel's name,
                // and is empty when the endpoint fields are used.
                eobj.FBE.FBE_GN = robj.GroupName;
                eobj.FBE.FBE_GNL = eobj.FBE.FBE_GN.Length;
                // The feedback command value is passed through unchanged as the FBE operation.
                eobj.FBE.FBE_FBEO = robj.FeedbackCommand;
                eobj.GetEPACommandPayload(ref payload);

                // Same request header as the filter paths, but with the FBE payload type.
                var pkt = new CommPacketStruct(Kernel)
                {
                    CommandType = (uint)EPATimpProtocol_V8.Constants.EPayloadType.FBECmd,
                    PacketType = (uint)EPacketType.Request,
                    PayloadData = payload,
                    Status = 1,
                };

                // Appends the FBE packet's byte stream to the caller's list.
                epaPacket.Add(pkt.GetDataStream());
            }
            catch (Exception e)
            {
                E2RCommon.LogAndThrow(ELogLevels.Error, e.Message);
                success = false;
            }

            return success;
        }

        #endregion

        #region Manual Camera and RF Scan Commands

        /// <summary>
        /// Builds one VISCA packet for a manual camera command: the box is the unit holding the
        /// camera, the command its camera command number and the first value its number (for a
        /// preset, addressed by its location, the preset's ID).
        /// </summary>
        private bool GetEPAForManualCameraCmd(ICmd irobj, ref List<byte[]> epaPacket)
        {
            // Cleared only in the catch.
            bool success = true;

            try
            {
                string payload = string.Empty;
                var robj = irobj as CManualCameraCmd;
                var eobj = new CVISCACmd();
                // Only PresetSet and PresetRecall count as preset commands; every other camera
                // command sends robj.Number as its first value.
                bool preset = robj.CameraControlEnum == (byte)ECameraCommand.PresetSet || robj.CameraControlEnum == (byte)ECameraCommand.PresetRecall;
                // The box name is the name of the device found from the command's location.
                eobj.VISCA.VISCA_BXN = E2RCommon.GetDeviceFromLocationID(robj.LocationID, Kernel).Name;
                eobj.VISCA.VISCA_BXNL = eobj.VISCA.VISCA_BXN.Length;
                eobj.VISCA.VISCA_CMD = $"{robj.CameraControlEnum}";
                eobj.VISCA.VISCA_CMDL = eobj.VISCA.VISCA_CMD.Length;
                // For a preset, the last node's ObjectID is sent as is, without the plus one used
                // for filter numbers; e.g. ObjectID 4 sends "4".
                eobj.VISCA.VISCA_V1 = $"{(preset ? robj.LocationID.IDNode.Last().ObjectID : robj.Number)}";
                eobj.VISCA.VISCA_V1L = eobj.VISCA.VISCA_V1.Length;
                eobj.GetEPACommandPayload(ref payload);

                // Sent as an Execute packet rather than a Request like the filter and FBE packets.
                var pkt = new CommPacketStruct(Kernel)
                {
                    CommandType = (uint)EPATimpProtocol_V8.Constants.EPayloadType.VISCACmd,
                    PacketType = (uint)EPAPacketDirections.Execute,
                    PayloadData = payload,
                    Status = 1,
                };

                // Appends the VISCA packet's byte stream to the caller's list.
                epaPacket.Add(pkt.GetDataStream());
            }
            catch (Exception e)
            {
                E2RCommon.LogAndThrow(ELogLevels.Error, e.Message);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Builds one RFSCAN packet for an RF scan on or off: the end point is the D20 expander the
        /// scan runs on, numbered on its unit, and the time-out value starts (75) or stops (0) the
        /// scan as the meter table's does.
        /// </summary>
        private bool GetEPAForRFScanCmd(ICmd irobj, ref List<byte[]> epaPacket)
        {
            // Cleared only in the catch.
            bool success = true;

            try
            {
                string payload = string.Empty;
                var robj = irobj as CRFScanCmd;
                var eobj = new CRFSCANCmd();
                // Only Enable == 1 sends 75; any other value, not just 0, sends 0.
                eobj.RFSCAN.RFSCAN_TOV = robj.Enable == 1 ? 75 : 0;
                // The endpoint type is always the D20 expander, whatever the location holds.
                eobj.RFSCAN.RFSCAN_EPT = (ushort)EPPT2RoomRCommon.EEPT.D20_Microphone_Expander;
                // The endpoint number comes from the device's DID and the one-based index of the
                // last node, e.g. ObjectID 0 gives index 1.
                eobj.RFSCAN.RFSCAN_EPN = EPPT2RoomRCommon.GetSystemNumbering(E2RCommon.GetDeviceFromLocationID(robj.LocationID, Kernel).DID, robj.LocationID.IDNode.Last().ObjectID + 1);
                eobj.GetEPACommandPayload(ref payload);

                // Execute packet with the RFSCAN payload type.
                var pkt = new CommPacketStruct(Kernel)
                {
                    CommandType = (uint)EPATimpProtocol_V8.Constants.EPayloadType.RFSCANCmd,
                    PacketType = (uint)EPAPacketDirections.Execute,
                    PayloadData = payload,
                    Status = 1,
                };

                // Appends the RFSCAN packet's byte stream to the caller's list.
                epaPacket.Add(pkt.GetDataStream());
            }
            catch (Exception e)
            {
                E2RCommon.LogAndThrow(ELogLevels.Error, e.Message);
                success = false;
            }

            return success;
        }

        #endregion

        #region Run Command

        /// <summary>
        /// Builds one execute packet for a run command. A run of a preset (command type 1, as
        /// GetDMForEPCFCmd reads an EPCF back) is an EPCF packet: the unit loads the preset's
        /// endpoint file. Any other run is an MCCF packet: the unit runs the macro configuration
        /// file of that name (the macro files are written under the macro's name). A run inside a
        /// macro is written as its EPCF or MCCF line.
        /// </summary>
        private bool GetEPAForRunCmd(ICmd irobj, ref List<byte[]> epaPacket)
        {
            // Cleared only in the catch.
            bool success = true;

            try
            {
                string payload = string.Empty;
                var robj = irobj as CRunCmd;
                // This single flag picks both the payload object and, below, the packet's command
                // type, so the two always agree.
                bool preset = robj.CommandType == (uint)EPPT2RoomRCommon.ERunCmdType.Preset;
                if (preset)
                {
                    var epcf = new CEPCFCmd();
                    epcf.EPCF.EPCF_PV = robj.Name;
                    // The name is sent as the preset value with its character length.
                    epcf.EPCF.EPCF_PVL = robj.Name.Length;
                    epcf.GetEPACommandPayload(ref payload);
                }
                else
                {
                    var eobj = new CMCCFCmd();
                    eobj.MCCF.MCCF_PV = robj.Name;
                    // Same name-and-length pair as the EPCF branch, in an MCCF payload.
                    eobj.MCCF.MCCF_PVL = robj.Name.Length;
                    eobj.GetEPACommandPayload(ref payload);
                }

                // Execute packet whose payload type matches the branch taken above.
                var pkt = new CommPacketStruct(Kernel)
                {
                    CommandType = (uint)(preset ? EPATimpProtocol_V8.Constants.EPayloadType.EPCFCmd : EPATimpProtocol_V8.Constants.EPayloadType.MCCFCmd),
                    PacketType = (uint)EPAPacketDirections.Execute,
                    PayloadData = payload,
                    Status = 1,
                };

                // Appends the run packet's byte stream to the caller's list.
                epaPacket.Add(pkt.GetDataStream());
            }
            catch (Exception e)
            {
                E2RCommon.LogAndThrow(ELogLevels.Error, e.Message);
                success = false;
            }

            return success;
        }

        #endregion

        #region Auth Command

        /// <summary>
        /// Reads an AUTH reply into a CConnectCmd. irobj is set only when the copy succeeds, so a
        /// failed copy returns false with a null command.
        /// </summary>
        private bool GetDMForAUTHCmd(CommPacketStruct packet, out ICmd irobj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            irobj = null;
            bool success;
            
            try
            {
                #region EPA format -> DM Format.

                var dmObj = new CConnectCmd();
                var epaObj = new CAUTHCmd();

                // The payload text is parsed into epaObj before it is copied.
                epaObj.SetEPACommandPayload(packet.PayloadData);
                // The copy decides both the result and commandNotSupported.
                success = CopyEPACmdToDMCmd(epaObj, ref dmObj, out commandNotSupported);

                #endregion

                // Assigned after the copy, so the packet status wins over anything the copy set;
                // status 1 is success, any other value failure.
                dmObj.Connection.SuccessStatus = packet.Status == 1;
                // The command's own status mirrors the connection status.
                dmObj.SuccessStatus = dmObj.Connection.SuccessStatus;

                if (success)
                {
                    irobj = dmObj;
                }
            }
            catch (Exception e)
            {
                E2RCommon.LogAndThrow(ELogLevels.Error, e.Message);
                success = false;
            }
            
            return success;
        }

        #endregion

        #region BOX Command

        /// <summary>
        /// Reads a BOX reply, choosing the model command from the BOX_BN and BOX_PN pair. The first
        /// matching branch wins: (18,3) or (8,1) give an identify command, and (6,8) an
        /// IP-address-changed notice. Ethernet1 with gating-group membership is marked unsupported.
        /// Any other pair gives a bare set-value reply carrying only the status.
        /// </summary>
        private bool GetDMForBOXCmd(CommPacketStruct packet, out ICmd irobj, CVTable vtable, out bool commandNotSupported)
        {
            bool success = true;
            commandNotSupported = false;

            irobj = null;
            try
            {
                var epaObj = new CBOXCmd();

                epaObj.SetEPACommandPayload(packet.PayloadData);
                // The && binds tighter than ||, so this matches exactly the pairs (18,3) and
                // (8,1); e.g. BN 8 with PN 2 goes on to the later branches.
                if ((epaObj.BOX.BOX_BN == 18 && epaObj.BOX.BOX_PN == 3) ||
                    (epaObj.BOX.BOX_BN == 8) && epaObj.BOX.BOX_PN == 1)
                {
                    #region EPA format -> DM Format.

                    var dmObj = new CIdentifyCmd();

                    // The vtable overload fills the identify command.
                    success = CopyEPACmdToDMCmd(epaObj, ref dmObj, vtable, out commandNotSupported);
                    dmObj.SuccessStatus = packet.Status == 1;

                    #endregion

                    // irobj is set even when the copy returned false, unlike the AUTH path.
                    irobj = dmObj;
                }
                else if (epaObj.BOX.BOX_BN == 6 && epaObj.BOX.BOX_PN == 8)
                {
                    // Only the status is carried; no address is read from the payload.
                    var dmObj = new CIPAddressChangedCmd
                    {
                        SuccessStatus = packet.Status == 1,
                    };

                    irobj = dmObj;
                }
                else if (epaObj.BOX.BOX_BN == (int) CBOXCmd.EAddress.Ethernet1 &&
                         epaObj.BOX.BOX_PN == (int) EBoxCommandTypes.GatingGroupMembership)
                {
                    // No command is returned: irobj stays null and the caller is told the command
                    // is not supported.
                    success = false;
                    commandNotSupported = true;
                }
                else
                {
                    #region EPA format -> DM Format.

                    // Carries only the status, with no location or property filled.
                    var dmObj = new CSetValueCmd
                    {
                        SuccessStatus = packet.Status == 1,
                    };

                    #endregion

                    irobj = dmObj;
                }
            }
            catch (Exception e)
            {
                E2RCommon.LogAndThrow(ELogLevels.Error, e.Message);
                success = false;
            }

            return success;
        }

        #endregion

        #region DISC Command

        /// <summary>
        /// Reads a DISC reply into a CDiscoveryCmd; irobj is set only when the copy succeeds.
        /// </summary>
        private bool GetDMForDISCCmd(CommPacketStruct packet, out ICmd irobj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            irobj = null;
            bool success;
            
            try
            {
                var epaObj = new CDISCCmd();

                epaObj.SetEPACommandPayload(packet.PayloadData);


                #region EPA format -> DM Format.

                // Status is set before the copy here, unlike the AUTH and BOX paths, where it is
                // set after.
                var dmObj = new CDiscoveryCmd
                {
                    SuccessStatus = packet.Status == 1,
                };


                // The copy decides the result and commandNotSupported.
                success = CopyEPACmdToDMCmd(epaObj, ref dmObj, out commandNotSupported);

                #endregion

                if (success)
                {
                    irobj = dmObj;
                }
            }
            catch (Exception e)
            {
                // success is cleared before the log call in this catch.
                success = false;
                E2RCommon.LogAndThrow(ELogLevels.Error, e.Message);
            }
            
            return success;
        }

        #endregion
               
        #region EPC Command

        /// <summary>
        /// Reads an EP reply. With a Kernel, the command type picks the mapping: set-value is
        /// mapped here, locate is passed to GetDMForIdentify, and reference and gating-group
        /// membership are left unmapped. With no Kernel but a vtable, only locate is read. The
        /// defaults are false, null and not supported, and only a mapping that is found clears
        /// them.
        /// </summary>
        private bool GetDMForEPCmd(CommPacketStruct packet, out ICmd irobj, CVTable vtable, out bool commandNotSupported)
        {
            bool success = false;
            irobj = null;
            commandNotSupported = true;

            // Parsed before the Kernel check because GetCommandType needs the fields on every
            // path.
            var epaObj = new CEPCmd();
            epaObj.SetEPACommandPayload(packet.PayloadData);

            if (Kernel != null)
            {
                var commandType = GetCommandType(epaObj, vtable);
                // A type not named in the cases leaves the defaults: false, null command, not
                // supported.
                switch (commandType)
                {
                    case ECommandType.SetValue:
                        #region EPA format -> DM Format.
                        try
                        {
                            epaObj.SetEPACommandPayload(packet.PayloadData);

                            var dmObj = new CSetValueCmd
                            {
                                SuccessStatus = packet.Status == 1
                            };
                            // Read as the to-unit direction writes it: the group name is the room
                            // channel's name, block and parameter the map's entry for a property
                            // of the channel's kind, the value its text.
                            IChannel channel = Kernel.PhysicalRooms[0].Subrooms.SelectMany(x => x.Configurations).SelectMany(BusinessModels.KernelManager.GetAllChannelsFromConfig).FirstOrDefault(x => x.Name == epaObj.EP.EP_GN);
                            // Needs a map entry whose type list matches the channel's location and
                            // whose value has the received block and parameter numbers. With no
                            // match, the default pair's Key is null, so no channel and no entry
                            // lead to the same branch.
                            var key = channel == null ? null : PropertyMap.PropMap.FirstOrDefault(x => x.Key.Item1 != null && x.Key.Item1.Equals(PropertyMap.GetTypeListFromLocationID(channel.LocationID))
                                && x.Value.Item2 == epaObj.EP.EP_BN && x.Value.Item3 == epaObj.EP.EP_PN).Key;
                            if (key != null)
                            {
                                dmObj.LocationID = new CLocationID(channel.LocationID);
                                dmObj.RoomLocationID = new CLocationID(channel.RoomLocationID);
                                dmObj.PropertyIndex = (ushort)key.Item2;
                                dmObj.PropertyID = key.Item3;
                                // Only property ID 231 is converted: EP_PV is parsed as a byte
                                // with _CI and passed through GetCoarseGainFromRoomR, e.g. "12"
                                // becomes the text of that function's result. Every other property
                                // keeps the text as received.
                                dmObj.ObjectData = key.Item3 == 231U ? $"{EPPT2RoomRCommon.GetCoarseGainFromRoomR(Convert.ToByte(epaObj.EP.EP_PV, _CI))}" : epaObj.EP.EP_PV;
                                success = true;
                                commandNotSupported = false;
                            }
                            // Returned even with no match, but then success stays false and
                            // commandNotSupported true.
                            irobj = dmObj;
                        }
                        catch (Exception e)
                        {
                            E2RCommon.LogAndThrow(ELogLevels.Error, e.Message);
                            success = false;
                        }
                        #endregion
                        break;
                    case ECommandType.Reference:
                        // Reference replies are left unmapped and keep the defaults.
                        break;
                    case ECommandType.Locate:
                        // The locate reply is re-parsed by GetDMForIdentify, which sets its own
                        // outputs.
                        success = GetDMForIdentify(packet, out irobj, vtable, out commandNotSupported);
                        break;
                    case ECommandType.GatingGroupMembership:
                        // Gating-group membership is also left unmapped.
                        break;
                }
            }
            else if (vtable != null)
            {
                #region EPA format -> DM Format.
                // This path has no catch, so a payload that Convert.ToByte cannot parse throws to
                // the caller.
                if (GetCommandType(epaObj, vtable) == ECommandType.Locate)
                {
                    CIdentifyCmd identifyCommand = null;
                    // Every device and each of its plinks is checked, and each match replaces the
                    // previous one. So the last match wins, and a plink matching after its device
                    // overrides the device's match.
                    foreach (CVTableDevice t in vtable.VTableDevice)
                    {
                        // A name match keeps the received text as the name and takes the serial
                        // number from the table.
                        if (t.Name == epaObj.EP.EP_GN) // if names matches
                        {
                            identifyCommand = new CIdentifyCmd
                            {
                                Name = epaObj.EP.EP_GN,
                                Enable = string.IsNullOrEmpty(epaObj.EP.EP_PV)
                                    ? (byte)0
                                    : Convert.ToByte(epaObj.EP.EP_PV, _CI),
                                Query = false,
                                SerialNumber = t.SerialNumber,
                                SuccessStatus = true,
                                Message = epaObj.EP.EP_MSG
                            };
                        }
                        else if (t.SerialNumber == epaObj.EP.EP_GN) // if serial number matches
                        {
                            identifyCommand = new CIdentifyCmd
                            {
                                Name = t.Name,
                                Enable = string.IsNullOrEmpty(epaObj.EP.EP_PV)
                                    ? (byte)0
                                    : Convert.ToByte(epaObj.EP.EP_PV, _CI),
                                SerialNumber = epaObj.EP.EP_GN,
                                Query = false,
                                SuccessStatus = true,
                                Message = epaObj.EP.EP_MSG
                            };
                        }

                        // Plinks are matched by name or serial number in the same way.
                        foreach (CVTablePlink t1 in t.VTablePlink)
                        {
                            if (t1.Name == epaObj.EP.EP_GN) // if names matches
                            {
                                identifyCommand = new CIdentifyCmd
                                {
                                    Name = epaObj.EP.EP_GN,
                                    Enable = string.IsNullOrEmpty(epaObj.EP.EP_PV)
                                        ? (byte)0
                                        : Convert.ToByte(epaObj.EP.EP_PV, _CI),
                                    Query = false,
                                    SerialNumber = t1.SerialNumber,
                                    SuccessStatus = true,
                                    Message = epaObj.EP.EP_MSG
                                };
                            }
                            else if (t1.SerialNumber == epaObj.EP.EP_GN) // if serial number matches
                            {
                                identifyCommand = new CIdentifyCmd
                                {
                                    Name = t1.Name,
                                    Enable = string.IsNullOrEmpty(epaObj.EP.EP_PV)
                                        ? (byte)0
                                        : Convert.ToByte(epaObj.EP.EP_PV, _CI),
                                    SerialNumber = epaObj.EP.EP_GN,
                                    Query = false,
                                    SuccessStatus = true,
                                    Message = epaObj.EP.EP_MSG
                                };
                            }
                        }
                    }
                    if (identifyCommand == null)
                    {
                        // No match returns an empty identify command with success false and
                        // commandNotSupported left true.
                        irobj = new CIdentifyCmd();
                        success = false;
                    }
                    else
                    {
                        // A match clears the defaults.
                        irobj = identifyCommand;
                        success = true;
                        commandNotSupported = false;
                    }
                }
                else
                {
                    // Without a Kernel only locate can be translated, since the other types need
                    // the room model.
                    E2RCommon.LogAndThrow(ELogLevels.Critical, "Cannot translate command because Kernel is null and the command is not a locate");
                }
                #endregion
            }
            else
            {
                // Neither source of names is available, so nothing can be mapped.
                E2RCommon.LogAndThrow(ELogLevels.Critical, "Cannot translate command because Kernel and VTable are null.");
            }
            return success;
        }

        /// <summary>
        /// Parses an EP payload into a CIdentifyCmd through the vtable overload; irobj is set only
        /// when the copy succeeds, and the status comes from the packet.
        /// </summary>
        private bool GetDMForIdentify(CommPacketStruct packet, out ICmd irobj, CVTable vtable, out bool commandNotSupported)
        {
            commandNotSupported = false;
            irobj = null;
            bool success;

            try
            {
                var epaObj = new CEPCmd();

                // Parses the packet's payload itself rather than using the caller's parsed object.
                epaObj.SetEPACommandPayload(packet.PayloadData);

                #region EPA format -> DM Format.

                var dmObj = new CIdentifyCmd();

                success = CopyEPACmdToDMCmd(epaObj, ref dmObj, vtable, out commandNotSupported);
                // Assigned after the copy, so the packet status wins.
                dmObj.SuccessStatus = packet.Status == 1;

                #endregion

                if (success)
                {
                    irobj = dmObj;
                }
            }
            catch (Exception e)
            {
                E2RCommon.LogAndThrow(ELogLevels.Error, e.Message);
                success = false;
            }

            return success;
        }
        #endregion

        #region FILERX Command

        /// <summary>
        /// Reads a FILERX reply by file type: the firmware types give a firmware-update command,
        /// Config a file transfer, Syslog a log read, Live live values and Software a
        /// set-system-file command. irobj is set in every handled case, even when the copy fails.
        /// This method has no catch.
        /// </summary>
        private bool GetDMForFILERXCmd(CommPacketStruct packet, out ICmd irobj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            irobj = null;
            bool success;
            
            #region EPA format -> DM Format.

            var epaObj = new CFILERXCmd();

            epaObj.SetEPACommandPayload(packet.PayloadData);
            // The file-type text is converted to an int and cast to the enum; a number outside the
            // named cases goes to the default branch.
            var fileType = (EUploadDownloadFileType)Convert.ToInt32(epaObj.FILERX.FILERX_FT);
            switch (fileType)
            {
                case EUploadDownloadFileType.Application:
                case EUploadDownloadFileType.Kernel:
                case EUploadDownloadFileType.FirmwareBundle:
                case EUploadDownloadFileType.BFMFirmwareBundle:
                case EUploadDownloadFileType.DIALOG20EXPFirmwareBundle:
                case EUploadDownloadFileType.USBEXPFirmwareBundle:
                case EUploadDownloadFileType.GPIOEXPFirmwareBundle:
                case EUploadDownloadFileType.CTBFMFirmwareBundle:
                case EUploadDownloadFileType.CTDBFMFirmwareBundle:
                case EUploadDownloadFileType.BTFirmwareBundle:
                case EUploadDownloadFileType.CTHBFMFirmwareBundle:
                case EUploadDownloadFileType.CT2BFMFirmwareBundle:
                    {
                        var dmObj = new CFirmwareUpdateCmd();
                        // All the firmware bundle types share this one mapping.
                        success = CopyEPACmdToDMCmd(epaObj, ref dmObj, out commandNotSupported);
                        dmObj.SuccessStatus = packet.Status == 1;

                        irobj = dmObj;
                    }
                    break;
                case EUploadDownloadFileType.Config:
                    {
                        var dmObj = new CTransferFileCmd();
                        success = CopyEPACmdToDMCmd(epaObj, ref dmObj, out commandNotSupported);
                        dmObj.SuccessStatus = packet.Status == 1;

                        irobj = dmObj;
                    }
                    break;
                case EUploadDownloadFileType.Syslog:
                    {
                        var dmObj = new CGetLogCmd();
                        success = CopyEPACmdToDMCmd(epaObj, ref dmObj, out commandNotSupported);
                        dmObj.SuccessStatus = packet.Status == 1;

                        irobj = dmObj;
                    }
                    break;
                case EUploadDownloadFileType.Live:
                    {
                        var dmObj = new CGetLiveValuesCmd();
                        success = CopyEPACmdToDMCmd(epaObj, ref dmObj, out commandNotSupported);
                        dmObj.SuccessStatus = packet.Status == 1;
                        irobj = dmObj;
                    }
                    break;
                case EUploadDownloadFileType.Software:
                    {
                        var dmObj = new CSetSystemFileCmd();
                        success = CopyEPACmdToDMCmd(epaObj, ref dmObj, out commandNotSupported);
                        dmObj.SuccessStatus = packet.Status == 1;
                        irobj = dmObj;
                    }
                    break;
                default:
                    // The type name is logged; false is returned if the log call returns.
                    success = false;
                    E2RCommon.LogAndThrow(ELogLevels.Error, $"EUploadDownloadFileTypes {fileType} not implemented");
                    break;
            }

            #endregion
           
            return success;
        }
        #endregion

        #region FILRX Command

        /// <summary>
        /// Reads a FILETX reply; it differs from FILERX in the binary payload and in how the types
        /// map.
        /// </summary>
        private bool GetDMForFILETXCmd(CommPacketStruct packet, out ICmd irobj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            irobj = null;
            bool success;

            #region EPA format -> DM Format.

            var epaObj = new CFILETXCmd();

            epaObj.SetEPACommandPayload(packet.PayloadData);
            // The binary file data is attached before the copy so the copy can read it together
            // with the text fields.
            epaObj.FILETX.BFILETX_PV = packet.BinaryPayloadData;
            var fileType = (EUploadDownloadFileType)Convert.ToInt32(epaObj.FILETX.FILETX_FT);
            switch (fileType)
            {
                case EUploadDownloadFileType.Application:
                case EUploadDownloadFileType.Kernel:
                case EUploadDownloadFileType.FirmwareBundle:
                case EUploadDownloadFileType.BFMFirmwareBundle:
                case EUploadDownloadFileType.DIALOG20EXPFirmwareBundle:
                case EUploadDownloadFileType.USBEXPFirmwareBundle:
                case EUploadDownloadFileType.GPIOEXPFirmwareBundle:
                case EUploadDownloadFileType.CTBFMFirmwareBundle:
                case EUploadDownloadFileType.CTDBFMFirmwareBundle:
                case EUploadDownloadFileType.BTFirmwareBundle:
                case EUploadDownloadFileType.CTHBFMFirmwareBundle:
                case EUploadDownloadFileType.CT2BFMFirmwareBundle:
                    {
                        var dmObj = new CFirmwareUpdateCmd();
                        success = CopyEPACmdToDMCmd(epaObj, ref dmObj, out commandNotSupported);
                        dmObj.SuccessStatus = packet.Status == 1;
                        irobj = dmObj;
                    }
                    break;
                case EUploadDownloadFileType.Config:
                {
                    // Config is not read in this direction: false, null command, not supported.
                    success = false;
                    commandNotSupported = true;
                    }
                    break;
                case EUploadDownloadFileType.Syslog:
                    {
                        var dmObj = new CGetLogCmd();
                        success = CopyEPACmdToDMCmd(epaObj, ref dmObj, out commandNotSupported);
                        dmObj.SuccessStatus = packet.Status == 1;
                        irobj = dmObj;
                    }
                    break;
                case EUploadDownloadFileType.Live:
                    {
                        var dmObj = new CGetLiveValuesCmd();
                        success = CopyEPACmdToDMCmd(epaObj, ref dmObj, out commandNotSupported);
                        dmObj.SuccessStatus = packet.Status == 1;
                        irobj = dmObj;
                    }
                    break;
                case EUploadDownloadFileType.Software:
                {
                    // Software maps to a get-system-file command here, against set in the FILERX
                    // path.
                    var dmObj = new CGetSystemFileCmd();
                    success = CopyEPACmdToDMCmd(epaObj, ref dmObj, out commandNotSupported);
                    dmObj.SuccessStatus = packet.Status == 1;
                    irobj = dmObj;
                }
                break;
                case EUploadDownloadFileType.VBOX:
                case EUploadDownloadFileType.LABELS:
                {
                    // VBOX and LABELS files are both read as file transfers.
                    var dmObj = new CTransferFileCmd();
                    success = CopyEPACmdToDMCmd(epaObj, ref dmObj, out commandNotSupported);
                    dmObj.SuccessStatus = packet.Status == 1;
                    irobj = dmObj;
                }
                break;
                case EUploadDownloadFileType.TFTP:
                case EUploadDownloadFileType.VCert:
                    // TFTP and VCert report success with no command: irobj stays null and
                    // commandNotSupported false.
                    success = true;
                    break;
                default:
                    success = false;
                    // Unhandled types are logged with their name.
                    E2RCommon.LogAndThrow(ELogLevels.Error, $"EUploadDownloadFileTypes {fileType} not implemented");
                    break;
            }

            #endregion
            
            return success;
        }
        #endregion

        #region EPR Command

        /// <summary>
        /// Reads an EPR reply into a CSetRelativeValueCmd through the vtable overload; irobj is set
        /// only when the copy succeeds.
        /// </summary>
        private bool GetDMForEPRCmd(CommPacketStruct packet, out ICmd irobj, CVTable vtable, out bool commandNotSupported)
        {
            commandNotSupported = false;
            irobj = null;
            bool success;

            try
            {
                var epaObj = new CEPRCmd();

                epaObj.SetEPACommandPayload(packet.PayloadData);

                #region EPA format -> DM Format.

                var dmObj = new CSetRelativeValueCmd();

                success = CopyEPACmdToDMCmd(epaObj, ref dmObj, vtable, out commandNotSupported);
                // Assigned after the copy, so the packet status wins.
                dmObj.SuccessStatus = packet.Status == 1;

                // On a successful reply, any message other than the empty string, null included,
                // replaces the group name the copy set.
                if (dmObj.SuccessStatus && epaObj.EPR.EPR_MSG != string.Empty)
                {
                    dmObj.GroupName = epaObj.EPR.EPR_MSG;
                }

                #endregion

                if (success)
                {
                    irobj = dmObj;
                }
            }
            catch (Exception e)
            {
                E2RCommon.LogAndThrow(ELogLevels.Error, e.Message);
                success = false;
            }

            return success;
        }
        #endregion

        #region EPCF Command

        /// <summary>
        /// Reads an EPCF reply back into a CRunCmd; irobj is set only when the copy succeeds.
        /// </summary>
        private bool GetDMForEPCFCmd(CommPacketStruct packet, out ICmd irobj, out bool commandNotSupported)
        {
            commandNotSupported = false;
            irobj = null;
            bool success;

            try
            {
                var epaObj = new CEPCFCmd();

                epaObj.SetEPACommandPayload(packet.PayloadData);


                #region EPA format -> DM Format.

                var dmObj = new CRunCmd();


                success = CopyEPACmdToDMCmd(epaObj, ref dmObj, out commandNotSupported);

                // Assigned after the copy, so the packet status wins; status 1 is success.
                dmObj.SuccessStatus = packet.Status == 1;

                #endregion

                if (success)
                {
                    irobj = dmObj;
                }
            }
            catch (Exception e)
            {
                E2RCommon.LogAndThrow(ELogLevels.Error, e.Message);
                success = false;
            }

            return success;
        }
        #endregion
    }
}
