/*
 * Translates commands in both directions between DMS command objects (ICmd) and EPATimp wire
 * frames. ConvertToEPA dispatches on the DMS payload type to a GetEPAFor... builder, which appends
 * serialized CommPacketStruct frames to a list. ConvertFromEpa parses one frame, checks its
 * declared length and dispatches on the EPA command type to a GetDMFor... handler. The
 * CopyEPACmdToDMCmd overloads map the fields of a parsed EPA command into a DMS command. Binary
 * live-values and project-file transfers arrive as numbered chunks, so their overloads keep
 * partial results in instance fields between calls and finish only on the chunk whose sequence
 * number equals the maximum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DmsProtocol_V1;
using System.Diagnostics.CodeAnalysis;
using C1Logger;
using EPATimpProtocol_V8;
using System.Runtime.CompilerServices;
using static RenroNor.EPPT2RoomRCommon.MyConvert;
using static EPATimpProtocol_V8.Constants;
using static DmsProtocol_V1.Constants;
using EPayloadType = DmsProtocol_V1.Constants.EPayloadType;
using EpaPayloadType = EPATimpProtocol_V8.Constants.EPayloadType;
using EPATimp2RoomR_V9;

namespace RenroNor
{
    public partial class CommandConverter
    {
        /// <summary>
        /// Returns a copy of id with the last generation nodes of IDNode removed, walking up the
        /// location tree. generation must be at most IDNode.Length - 1, so at least one node
        /// remains. A three-node id gives a two-node parent for generation 1 and a one-node id for
        /// generation 2, while generation 3 throws. A generation of zero passes the check and
        /// returns a same-length copy.
        /// </summary>
        public CLocationID GetParentLocationID(CLocationID id, int generation = 1)
        {
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            if ((id.IDNode.Length - 1) < generation)
            {
                throw new Exception("generation cannot be less than id node length - 1");
            }

            // Work on a copy so the caller's id keeps its full path. Array.Resize allocates a new,
            // shorter array holding the leading nodes, and because it works through a ref local
            // the result is assigned back to IDNode.
            CLocationID parent = new CLocationID(id);

            var array = parent.IDNode;
            Array.Resize(ref array, parent.IDNode.Length - generation);
            parent.IDNode = array;

            return parent;
        }

        /// <summary>
        /// Builds EPA frames for a DMS command by dispatching on its PayloadType to the matching
        /// builder, which appends serialized frames to epaPacket. A null command returns false with
        /// an empty list. notsupported is raised only for DISCOVER_STATUS; other failures just
        /// return false. vtable goes only to builders that resolve locations, and fromMacro appears
        /// only in the log text for unhandled types.
        /// </summary>
        public bool ConvertToEPA(ICmd irobj, [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")] out List<byte[]> epaPacket, CVTable vtable, out bool notsupported, bool fromMacro = false)
        {
            notsupported = false;
            epaPacket = new List<byte[]>();

            if (irobj == null)
            {
                return false;
            }

            bool result;

            switch (irobj.PayloadType)
            {
                case EPayloadType.DISCOVERY:
                    result = GetEPAForDiscoveryCmd(irobj, ref epaPacket);
                    break;
                case EPayloadType.CONNECT:
                    result = GetEPAForConnectCmd(irobj, ref epaPacket);
                    break;
                // The disconnect builder replaces epaPacket with null, so callers can receive a
                // null list alongside a true result.
                case EPayloadType.DISCONNECT:
                    result = GetEPAForDisconnectCmd(irobj, ref epaPacket);
                    break;
                case EPayloadType.IDENTIFY:
                    result = GetEPAForIdentifyCmd(irobj, ref epaPacket, vtable);
                    break;
                case EPayloadType.TRANSFER_FILE:
                    result = GetEPAForTransferFileCmd(irobj, ref epaPacket);
                    break;
                case EPayloadType.GetSystemFile:
                    result = GetEPAForGetSystemFileCmd(irobj, ref epaPacket);
                    break;
                case EPayloadType.GET_LIVE_VALUES:
                    result = GetEPAForGetLiveValuesCmd(irobj, ref epaPacket);
                    break;
                case EPayloadType.SetValueCmd:
                    result = GetEPAForSetValueCmd(irobj, ref epaPacket, false);
                    break;
                case EPayloadType.DISCOVER_STATUS:
                    // DISCOVER_STATUS has no EPA counterpart, so it is flagged as unsupported
                    // rather than treated as a conversion failure.
                    result = false;
                    notsupported = true;
                    break;
                case EPayloadType.STACK_DATETIME:
                    result = GetEPAForStackDateTimeCmd(irobj, ref epaPacket);
                    break;
                case EPayloadType.SYSTEM_RESET:
                    result = GetEPAForSystemResetCmd(irobj, ref epaPacket);
                    break;
                case EPayloadType.METER:
                    result = GetEPAForMeterCmd(irobj, ref epaPacket, vtable);
                    break;
                case EPayloadType.GET_VALUE:
                    result = GetEPAForGetValueCmd(irobj, ref epaPacket);
                    break;
                case EPayloadType.GET_LOG:
                    result = GetEPAForGetLogCmd(irobj, ref epaPacket);
                    break;
                case EPayloadType.SetSystemFile:
                    result = GetEPAForSetSystemFileCmd(irobj, ref epaPacket);
                    break;
                case EPayloadType.SYSTEM_DEFAULT:
                    result = GetEPAForSystemDefaultCmd(irobj, ref epaPacket);
                    break;
                case EPayloadType.MATRIX:
                    result = GetEPAForMatrixCmd(irobj, ref epaPacket, vtable);
                    break;
                case EPayloadType.ManualCameraCmd:
                    result = GetEPAForManualCameraCmd(irobj, ref epaPacket);
                    break;
                case EPayloadType.RFScanCmd:
                    result = GetEPAForRFScanCmd(irobj, ref epaPacket);
                    break;
                case EPayloadType.SetRelativeValue:
                    result = GetEPAForSetRelativeValue(irobj, ref epaPacket, vtable);
                    break;
                case EPayloadType.PassFilterCmd:
                    result = GetEPAForPassFilterCmd(irobj, ref epaPacket, vtable);
                    break;
                case EPayloadType.ShelvingFilterCmd:
                    result = GetEPAForShelvingFilterCmd(irobj, ref epaPacket, vtable);
                    break;
                case EPayloadType.PeqFilterCmd:
                    result = GetEPAForPeqFilterCmd(irobj, ref epaPacket, vtable);
                    break;
                case EPayloadType.HornFilterCmd:
                    result = GetEPAForHornFilterCmd(irobj, ref epaPacket, vtable);
                    break;
                case EPayloadType.CrossoverFilterCmd:
                    result = GetEPAForCrossoverFilterCmd(irobj, ref epaPacket, vtable);
                    break;
                case EPayloadType.NotchFilterCmd:
                    result = GetEPAForNotchFilterCmd(irobj, ref epaPacket, vtable);
                    break;
                case EPayloadType.ClearFilter:
                    result = GetEPAForClearFilter(irobj, ref epaPacket, vtable);
                    break;
                case EPayloadType.FeedbackControl:
                    result = GetEPAForFeedbackControlCmd(irobj, ref epaPacket, vtable);
                    break;
                case EPayloadType.RunCommand:
                    result = GetEPAForRunCmd(irobj, ref epaPacket);
                    break;
                default:
                    // Payload types without a builder are reported as errors through LogAndThrow,
                    // and they yield false if that call returns.
                    E2RCommon.LogAndThrow(ELogLevels.Error, $"EPayloadType {irobj.PayloadType} not implemented. {nameof(fromMacro)} = {fromMacro}", true);
                    result = false;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Parses one raw EPA frame and converts it into a DMS command through the handler chosen
        /// by the frame's CommandType. irobj stays null and commandNotSupported stays true unless a
        /// handler sets them. A frame that fails to parse therefore returns false with both at
        /// those defaults.
        /// </summary>
        public bool ConvertFromEpa(CVTable vtable, byte[] epaPacket, out ICmd irobj, out bool commandNotSupported)
        {
            irobj = null;
            commandNotSupported = true;

            // Convert incoming packet to EPATimp Class
            CommPacketStruct commPacket = new CommPacketStruct(Kernel);
            bool result = commPacket.SetDataFromStream(epaPacket);
            // The header's declared frame length must equal the buffer size. A mismatch is
            // reported as an error naming the command type before the parse result is checked.
            if ((ulong)epaPacket.LongLength != commPacket.FrameLength)
            {
                E2RCommon.LogAndThrow(ELogLevels.Error, $"packet buffer length {epaPacket.Length} != frame length {commPacket.FrameLength} in packet {(EpaPayloadType)commPacket.CommandType}", false);
            }

            if (result)
            {
                switch ((EpaPayloadType)commPacket.CommandType)
                {
                    case EpaPayloadType.AUTHCmd:
                        result = GetDMForAUTHCmd(commPacket, out irobj, out commandNotSupported);
                        break;
                    case EpaPayloadType.BOXCmd:
                        result = GetDMForBOXCmd(commPacket, out irobj, vtable, out commandNotSupported);
                        break;
                    case EpaPayloadType.DISCCmd:
                        result = GetDMForDISCCmd(commPacket, out irobj, out commandNotSupported);
                        break;
                    case EpaPayloadType.EPCmd:
                        result = GetDMForEPCmd(commPacket, out irobj, vtable, out commandNotSupported);
                        break;
                    case EpaPayloadType.FILERXCmd:
                        result = GetDMForFILERXCmd(commPacket, out irobj, out commandNotSupported);
                        break;
                    case EpaPayloadType.EPCFCmd:
                        result = GetDMForEPCFCmd(commPacket, out irobj, out commandNotSupported);
                        break;
                    case EpaPayloadType.FILETXCmd:
                        result = GetDMForFILETXCmd(commPacket, out irobj, out commandNotSupported);
                        break;
                    case EpaPayloadType.EPRCmd:
                        // EPR and FILTER conversions depend on Kernel, so without one they fail
                        // instead of calling the handler.
                        if (Kernel is not null)
                        {
                            result = GetDMForEPRCmd(commPacket, out irobj, vtable, out commandNotSupported);
                        }
                        else
                        {
                            result = false;
                        }
                        break;
                    case EpaPayloadType.FILTERCmd:
                        if (Kernel is not null)
                        {
                            result = GetDMForFILTERCmd(commPacket, out irobj, vtable, out commandNotSupported);
                        }
                        else
                        {
                            result = false;
                        }
                        break;
                    // These EPA command types are recognised but have no DMS mapping, so they come
                    // back as unsupported.
                    case EpaPayloadType.UPLOADCmd:
                    case EpaPayloadType.DNLOADCmd:
                    case EpaPayloadType.TIMEDEVENTSCmd:
                    case EpaPayloadType.XMLCmd:
                        result = false;
                        commandNotSupported = true;
                        break;
                    default:
                        E2RCommon.LogAndThrow(ELogLevels.Warning, $"Unknown EPA command {(EpaPayloadType)commPacket.CommandType}", true);
                        break;
                }
            }

            return result;
        }

        #region FromEPAConversion

        /// <summary>
        /// Maps an EPA AUTH command to a DMS connect request. AUTH_PV carries credentials separated
        /// by a space or comma. For example, "admin,secret" gives UserName "admin" and Password
        /// "secret", and a lone "admin" leaves Password untouched. Tokens after the second are
        /// ignored.
        /// </summary>
        private static bool CopyEPACmdToDMCmd(CAUTHCmd eobj, ref CConnectCmd robj, out bool commandNotSupported)
        {
            // assume able to connect
            commandNotSupported = false;
            robj.Message = eobj.AUTH.AUTH_MSG;

            // Adjacent separators yield empty tokens. For example, "admin, secret" splits into
            // "admin", "" and "secret", so the password becomes the empty string.
            string[] subs = eobj.AUTH.AUTH_PV.Split(new char[] { ' ', ',' });

            if (subs[0] != null)
            {
                robj.Connection.UserName = subs[0];
            }

            if (subs.Length >= 2)
            {
                robj.Connection.Password = subs[1];
            }

            return true;
        }
        /// <summary>
        /// Maps an EPA BOX command to a DMS identify command. The box name is always copied. Enable
        /// or SerialNumber is filled only for the two block/parameter pairs checked below; any
        /// other pair leaves both unchanged. When Kernel is present, an error naming vtable is
        /// reported and conversion carries on.
        /// </summary>
        private bool CopyEPACmdToDMCmd(CBOXCmd eobj, ref CIdentifyCmd robj, CVTable vtable, out bool commandNotSupported)
        {
            // assume able to identify
            commandNotSupported = false;

            if (Kernel is not null)
            {
                E2RCommon.LogAndThrow(ELogLevels.Error, $"implement code that uses {vtable}", false);
            }

            // Guarantees robj leaves with a non-null LocationID, although nothing here fills its
            // nodes.
            if (robj.LocationID == null)
            {
                robj.LocationID = new CLocationID();
            }

            robj.Name = eobj.BOX.BOX_BXN;

            // PayloadNumber and PayloadValue are not mandatory in BOX command
            if (eobj.BOX.BOX_BN == 18 && eobj.BOX.BOX_PN == 3) // Enable
            {
                // BOX_PV is text parsed as a byte with the culture _CI. For example, "1" gives 1,
                // "256" overflows and non-numeric text makes Convert.ToByte throw.
                robj.Enable = Convert.ToByte(eobj.BOX.BOX_PV, _CI);
            }
            else if (eobj.BOX.BOX_BN == 8 && eobj.BOX.BOX_PN == 1) // Serial Number
            {
                robj.SerialNumber = eobj.BOX.BOX_PV;
            }

            return true;
        }
        /// <summary>
        /// Maps an EPA discovery reply to a DMS discovery command holding one VTable device.
        /// DISC_LEV selects how DISC_PV is read: level 0 is a bare identifier, level 1 a comma list
        /// of device facts, level 2 only the locate-LED state, and levels 3 and 4 are unsupported.
        /// Any other level still stores a device with its default fields.
        /// </summary>
        private bool CopyEPACmdToDMCmd(CDISCCmd eobj, ref CDiscoveryCmd robj, out bool commandNotSupported)
        {
            commandNotSupported = false;

            robj.Message = eobj.DISC.DISC_MSG;
            robj.Message = eobj.DISC.DISC_ST;
            robj.VTable.AuthenticationPort = Convert.ToUInt16(eobj.DISC.DISC_PA);

            // The device array is replaced rather than appended to, so any devices already in
            // robj.VTable are dropped.
            robj.VTable.VTableDevice = new CVTableDevice[1];
            CVTableDevice _to_add_VTableDevice = new CVTableDevice();

            string[] discoveryPayloadStr;

            switch (Convert.ToUInt16(eobj.DISC.DISC_LEV))
            {
                // Level 0 stores the same PV as both the virtual device id and the family id, and
                // sets the node type to 0.
                case 0:
                    _to_add_VTableDevice.VirtualDID = eobj.DISC.DISC_PV;
                    _to_add_VTableDevice.FamilyID = eobj.DISC.DISC_PV;
                    _to_add_VTableDevice.IDNode.Type = 0;
                    break;
                case 1:
                    // Level 1 expects at least seven comma fields in fixed order: serial, model,
                    // MAC, version, name, family and virtual DID. An optional eighth field holds
                    // the locate LED. With fewer fields the conversion returns false, leaving
                    // robj.VTable.VTableDevice as a one-slot array whose slot is null.
                    discoveryPayloadStr = eobj.DISC.DISC_PV.Split(new char[] { ',' });
                    if (discoveryPayloadStr.Length < 7)
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Error, $"Discovery payload has {discoveryPayloadStr.Length} fields, expected at least 7.", false);
                        return false;
                    }
                    _to_add_VTableDevice.SerialNumber = discoveryPayloadStr[0];
                    // The model text is mapped to a RoomR box model and stored as the node's
                    // numeric type.
                    _to_add_VTableDevice.IDNode.Type = (uint)GetRoomrBoxModelFromEPA(discoveryPayloadStr[1]);
                    _to_add_VTableDevice.MacAddress = discoveryPayloadStr[2];
                    _to_add_VTableDevice.Version = discoveryPayloadStr[3];
                    _to_add_VTableDevice.Name = discoveryPayloadStr[4];
                    _to_add_VTableDevice.FamilyID = discoveryPayloadStr[5];
                    _to_add_VTableDevice.VirtualDID = discoveryPayloadStr[6];
                    if (discoveryPayloadStr.Length >= 8)
                    {
                        // The optional eighth field goes through StringToBoolean. Level 2 instead
                        // uses Convert.ToBoolean, which accepts only "True" or "False" in any case
                        // and throws on other text.
                        _to_add_VTableDevice.LocateLED = StringToBoolean(discoveryPayloadStr[7]);
                    }

                    break;
                case 2:
                    discoveryPayloadStr = eobj.DISC.DISC_PV.Split(new char[] { ',' });
                    _to_add_VTableDevice.LocateLED = Convert.ToBoolean(discoveryPayloadStr[0], _CI);
                    break;
                case 3:
                // Levels 3 and 4 return before the device is stored, leaving the one-slot array
                // empty.
                case 4:
                    commandNotSupported = true;
                    return false;
            }

            robj.VTable.VTableDevice[0] = _to_add_VTableDevice;

            return true;
        }
        /// <summary>
        /// Maps an EPA EP command to a DMS identify command. When a group name is given, or EPT and
        /// EPN are both zero, the name is resolved through ConvertGroupNameToSystemNumbering and
        /// the resulting EPT/EPN are written back into eobj, so the caller's EPA object changes.
        /// The command then needs a non-empty robj.LocationID. Kernel must be set on this path,
        /// since it is read for the name and serial number.
        /// </summary>
        private bool CopyEPACmdToDMCmd(CEPCmd eobj, ref CIdentifyCmd robj, CVTable vtable, out bool commandNotSupported)
        {
            // assume able to identify
            commandNotSupported = false;

            robj.Message = eobj.EP.EP_MSG;
            bool foundInGroupName = false;
            CLocationID locid = null;

            // Check if group name is valid
            if (!string.IsNullOrEmpty(eobj.EP.EP_GN) || (eobj.EP.EP_EPT == 0 && eobj.EP.EP_EPN == 0))
            {
                decimal _epn = 0;

                // Here the ref flag slot, not the discarded out slot, feeds foundInGroupName. That
                // flag decides below whether the system numbering is looked up again.
                UInt16 _ept = E2RCommon.ConvertGroupNameToSystemNumbering(Kernel, vtable, eobj.EP.EP_GN,
                    ref _epn, out _, ref foundInGroupName, ref locid, eobj.EP.EP_BN);

                eobj.EP.EP_EPT = _ept;
                eobj.EP.EP_EPN = _epn;

                // An EPT of 0 after resolution means the group name matched nothing; it is
                // reported as a warning and processing continues.
                if (eobj.EP.EP_EPT == 0)
                {
                    E2RCommon.LogAndThrow(ELogLevels.Warning, $"Group name {eobj.EP.EP_GN} not found.", false);
                }
            }

            // When the group lookup did not set the flag, the EPT/EPN pair is passed to
            // GetEPDataFromSystemNumbering.
            if (!foundInGroupName)
            {
                EPPT2RoomRCommon.GetEPDataFromSystemNumbering(eobj.EP.EP_EPT, eobj.EP.EP_EPN);
            }

            // A null LocationID means the command cannot be addressed and is reported as
            // unsupported. A present but empty one counts as a lookup failure and is reported as
            // an error.
            if (robj.LocationID == null)
            {
                commandNotSupported = true;
                return false;
            }

            if (IsEmptyLocId(robj.LocationID))
            {
                E2RCommon.LogAndThrow(ELogLevels.Error, $"Could not find LocationID for the following: {eobj.EP.EP_EPT} {eobj.EP.EP_EPN} {eobj.EP.EP_BN} {eobj.EP.EP_PN} {eobj.EP.EP_GN}", false);
                return false;
            }

            if (robj.LocationID.IDNode.Length == 3)
            {
                // For the four node types listed, a three-node id is cut to its first two nodes,
                // the same result as GetParentLocationID with generation 1. Name and SerialNumber
                // are then read from that parent location.
                if (robj.LocationID.IDNode[2].Type == 0x405 || robj.LocationID.IDNode[2].Type == 0x489 ||
                    robj.LocationID.IDNode[2].Type == 0x419 || robj.LocationID.IDNode[2].Type == 0x498)
                {
                    // for DSP devices
                    CLocationID temploc = new CLocationID(robj.LocationID);
                    var array = temploc.IDNode;
                    Array.Resize(ref array, 2);
                    temploc.IDNode = array;
                    robj.LocationID = temploc;
                }
            }

            robj.Name = (string)Kernel.GetValue(robj.LocationID, 0);
            robj.SerialNumber = (string)Kernel.GetValue(robj.LocationID, 108);

            // PayloadNumber and PayloadValue are not mandatory in EP command
            if (eobj.EP.EP_PN == 3) // Enable
            {
                // EP_PV is parsed with _CI for either field. For example, "30" becomes 30, and
                // non-numeric text makes Convert throw. PN values other than 3 and 2 leave Enable
                // and LocateTimeout unchanged.
                robj.Enable = Convert.ToByte(eobj.EP.EP_PV, _CI);
            }
            else if (eobj.EP.EP_PN == 2) // Wink Timeout
            {
                robj.LocateTimeout = Convert.ToUInt32(eobj.EP.EP_PV, _CI);
            }

            return true;
        }
        /// <summary>
        /// Copies a FILERX command into a firmware update: file name, numeric file type, message
        /// and box name. FILERX_FT must convert to a UInt16.
        /// </summary>
        private static bool CopyEPACmdToDMCmd(CFILERXCmd eobj, ref DmsProtocol_V1.CFirmwareUpdateCmd robj, out bool commandNotSupported)
        {
            // assume able to set firmware update
            commandNotSupported = false;

            robj.BinaryFilename = eobj.FILERX.FILERX_FN;
            robj.Type = Convert.ToUInt16(eobj.FILERX.FILERX_FT);
            robj.Message = eobj.FILERX.FILERX_MSG;
            robj.Name = eobj.FILERX.FILERX_BXN;

            return true;
        }
        /// <summary>
        /// Live-values, log and system-file requests built from FILERX carry only the message and
        /// the box name.
        /// </summary>
        private static bool CopyEPACmdToDMCmd(CFILERXCmd eobj, ref CGetLiveValuesCmd robj, out bool commandNotSupported)
        {
            // assume able to get live values
            commandNotSupported = false;

            robj.Message = eobj.FILERX.FILERX_MSG;
            robj.Name = eobj.FILERX.FILERX_BXN;

            return true;
        }
        private static bool CopyEPACmdToDMCmd(CFILERXCmd eobj, ref CGetLogCmd robj, out bool commandNotSupported)
        {
            // assume able to get log
            commandNotSupported = false;

            robj.Message = eobj.FILERX.FILERX_MSG;
            robj.Name = eobj.FILERX.FILERX_BXN;

            return true;
        }
        private static bool CopyEPACmdToDMCmd(CFILERXCmd eobj, ref CSetSystemFileCmd robj, out bool commandNotSupported)
        {
            // assume able to set system file
            commandNotSupported = false;

            robj.Message = eobj.FILERX.FILERX_MSG;
            robj.Name = eobj.FILERX.FILERX_BXN;

            return true;
        }
        /// <summary>
        /// For transfers the file name comes from FILERX_PV rather than FILERX_FN, and the file
        /// type must fit in a byte.
        /// </summary>
        private static bool CopyEPACmdToDMCmd(CFILERXCmd eobj, ref CTransferFileCmd robj, out bool commandNotSupported)
        {
            // assume able to transfer file
            commandNotSupported = false;

            robj.Name = eobj.FILERX.FILERX_BXN;
            robj.BinaryFilename = eobj.FILERX.FILERX_PV;
            robj.FileType = Convert.ToByte(eobj.FILERX.FILERX_FT);
            robj.Message = eobj.FILERX.FILERX_MSG;

            return true;
        }
        private static bool CopyEPACmdToDMCmd(CFILETXCmd eobj, ref CFirmwareUpdateCmd robj, out bool commandNotSupported)
        {
            // assume able to firmware update
            commandNotSupported = false;

            robj.Type = Convert.ToUInt16(eobj.FILETX.FILETX_FT);
            robj.Message = eobj.FILETX.FILETX_MSG;
            robj.Name = eobj.FILETX.FILETX_BXN;

            return true;
        }
        /// <summary>
        /// Maps a FILETX live-values reply. Text files are delivered whole in FILETX_PV. Binary
        /// files arrive as numbered chunks collected in _SavedLiveValuesRawDataList across calls.
        /// Each chunk before the last returns false with commandNotSupported true. The chunk whose
        /// SEQ equals MAXSEQ returns true, with robj replaced by one command holding every chunk in
        /// arrival order.
        /// </summary>
        private bool CopyEPACmdToDMCmd(CFILETXCmd eobj, ref CGetLiveValuesCmd robj, out bool commandNotSupported)
        {
            bool returnvalue = true;

            // assume able to transfer live values
            commandNotSupported = false;

            robj.Name = eobj.FILETX.FILETX_BXN;
            robj.BinaryFilename = eobj.FILETX.FILETX_FN;
            robj.Message = eobj.FILETX.FILETX_MSG;
            // Live values are not always of .txt file type
            if (robj.BinaryFilename.ToLower(_CI).Contains(".txt"))
            {
                robj.FileContents = eobj.FILETX.FILETX_PV;
            }
            else
            {
                // If we are getting a binary then build the entire buffer using routine below
                _Logger.Debug($"Getting binary for {eobj.FILETX.FILETX_FN}. {eobj.FILETX.FILETX_SEQ}/{eobj.FILETX.FILETX_MAXSEQ}. {eobj.FILETX.FILETX_PVL} bytes.");
                robj.BinaryBlobData = eobj.FILETX.BFILETX_PV;
                robj.BinaryBlobDataLength = (uint)robj.BinaryBlobData.Length;
                // A chunk whose SEQ is above MAXSEQ skips accumulation and returns true with only
                // its own bytes.
                if (eobj.FILETX.FILETX_SEQ <= eobj.FILETX.FILETX_MAXSEQ)
                {
                    // It takes multiple requests to through data up from the device to topo
                    returnvalue = false;
                    commandNotSupported = true;

                    // Is this the first live values packet?
                    if (_SavedLiveValuesFile == null)
                    {
                        _SavedLiveValuesFile = new CGetLiveValuesCmd(robj) { Version = "8" };
                    }
                    // Chunks of one file must arrive in order and must not interleave with another
                    // binary live-values transfer, because a single list and a single saved
                    // command hold the state.
                    _SavedLiveValuesRawDataList.Add(robj.BinaryBlobData);

                    if (eobj.FILETX.FILETX_SEQ == eobj.FILETX.FILETX_MAXSEQ)
                    {
                        returnvalue = true;
                        commandNotSupported = false;

                        // Compute total bytes
                        int total = 0;
                        foreach (byte[] ba in _SavedLiveValuesRawDataList)
                        {
                            total += ba.Length;
                        }
                        // Allocate byte array for total bytes
                        _SavedLiveValuesFile.BinaryBlobData = new byte[total];
                        _SavedLiveValuesFile.BinaryBlobDataLength = (uint)total;

                        // Copy each byte into the final array
                        int index = 0;
                        foreach (byte[] ba in _SavedLiveValuesRawDataList)
                        {
                            foreach (byte b in ba)
                            {
                                _SavedLiveValuesFile.BinaryBlobData[index++] = b;
                            }
                        }
                        // index equals total when every chunk was copied; a mismatch is only
                        // logged.
                        if (index != total)
                        {
                            _Logger.Error($"did not copy enough data.");
                        }
                        // clone the object
                        robj = new CGetLiveValuesCmd(_SavedLiveValuesFile);
                        // cleanup
                        _SavedLiveValuesFile = null;
                        _SavedLiveValuesRawDataList.Clear();
                    }
                }
            }

            return returnvalue;
        }
        private static bool CopyEPACmdToDMCmd(CFILETXCmd eobj, ref CGetLogCmd robj, out bool commandNotSupported)
        {
            // assume able to get log
            commandNotSupported = false;

            robj.Name = eobj.FILETX.FILETX_BXN;
            robj.BinaryFilename = eobj.FILETX.FILETX_FN;
            robj.Message = eobj.FILETX.FILETX_MSG;

            return true;
        }
        /// <summary>
        /// Maps a FILETX project-file reply with the same chunk rule as live values, but it
        /// accumulates by concatenating onto the first chunk's command instead of a separate list.
        /// That first robj object itself becomes _SavedProjectFile, so setting its Version also
        /// changes the object the caller passed in.
        /// </summary>
        private bool CopyEPACmdToDMCmd(CFILETXCmd eobj, ref CGetSystemFileCmd robj, out bool commandNotSupported)
        {
            bool returnvalue = true;

            // assume able to get system file (saved project file)
            commandNotSupported = false;

            robj.Name = eobj.FILETX.FILETX_BXN;
            robj.BinaryFilename = eobj.FILETX.FILETX_FN;
            robj.Message = eobj.FILETX.FILETX_MSG;
            // Getting project file is not always of .txt file type
            if (robj.BinaryFilename.Contains(".txt"))
            {
                robj.FileContents = eobj.FILETX.FILETX_PV;
            }
            else
            {
                // If we are getting a binary then build the entire buffer using routine below
                robj.BinaryBlobData = eobj.FILETX.BFILETX_PV;
                robj.BinaryBlobDataLength = (uint)robj.BinaryBlobData.Length;
                if (eobj.FILETX.FILETX_SEQ <= eobj.FILETX.FILETX_MAXSEQ)
                {
                    // It takes multiple requests to through data up from the device to topo
                    returnvalue = false;
                    commandNotSupported = true;

                    // Is this the first project file packet?
                    if (_SavedProjectFile == null)
                    {
                        _SavedProjectFile = robj;
                        _SavedProjectFile.Version = "8";
                    }
                    else
                    {
                        // append to existing so as to not overwrite the 6-byte header in each packet
                        _SavedProjectFile.BinaryBlobData = _SavedProjectFile.BinaryBlobData.Concat(robj.BinaryBlobData).ToArray();
                        _SavedProjectFile.BinaryBlobDataLength = (uint)_SavedProjectFile.BinaryBlobData.Length;
                    }

                    // If the first chunk is also the last, robj comes back as the same object with
                    // only Version set.
                    if (eobj.FILETX.FILETX_SEQ == eobj.FILETX.FILETX_MAXSEQ)
                    {
                        returnvalue = true;
                        commandNotSupported = false;

                        // On the last packet the accumulated command, holding all the bytes,
                        // replaces robj for the caller, and the next file starts a new one.
                        robj = _SavedProjectFile;
                        _SavedProjectFile = null;
                    }
                }
            }
            return returnvalue;
        }
        /// <summary>
        /// Copies a FILETX file transfer with both its text and binary payloads, and sets ToDevice
        /// to false. No chunk sequencing is applied here.
        /// </summary>
        private static bool CopyEPACmdToDMCmd(CFILETXCmd eobj, ref CTransferFileCmd robj, out bool commandNotSupported)
        {
            // assume able to transfer file
            commandNotSupported = false;

            robj.Name = eobj.FILETX.FILETX_BXN;
            robj.BinaryFilename = eobj.FILETX.FILETX_FN;
            robj.FileType = Convert.ToByte(eobj.FILETX.FILETX_FT);
            robj.Message = eobj.FILETX.FILETX_MSG;
            robj.ToDevice = false;
            robj.FileContents = eobj.FILETX.FILETX_PV;
            robj.BinaryBlobData = eobj.FILETX.BFILETX_PV;

            return true;
        }
        /// <summary>
        /// Maps an EPA EPR command to a DMS relative-value command. Group names resolve as in the
        /// EP path, with EPT/EPN written back into eobj; here the out flag feeds foundInGroupName
        /// and the ref flag feeds foundInDIDID. A command with neither a room location nor a group
        /// name is unsupported. A missing or empty location is an error unless the group was found,
        /// in which case an empty LocationID is supplied.
        /// </summary>
        private bool CopyEPACmdToDMCmd(CEPRCmd eobj, ref CSetRelativeValueCmd robj, CVTable vtable, out bool commandNotSupported)
        {
            // assume able to SetRelativeValue
            commandNotSupported = false;

            robj.Message = eobj.EPR.EPR_MSG;
            bool foundInGroupName = false;
            bool foundInDIDID = false;
            CLocationID locid = null;

            // && binds tighter than ||, so this block runs when a group name is present or when
            // EPT and EPN are both zero.
            if (eobj.EPR.EPR_GN != string.Empty || eobj.EPR.EPR_EPT == 0 && eobj.EPR.EPR_EPN == 0)
            {
                decimal _epn = 0;

                UInt16 _ept = E2RCommon.ConvertGroupNameToSystemNumbering(
                    Kernel, vtable, eobj.EPR.EPR_GN, ref _epn, out foundInGroupName, ref foundInDIDID, ref locid, eobj.EPR.EPR_BN);

                eobj.EPR.EPR_EPT = _ept;
                eobj.EPR.EPR_EPN = _epn;

                if (eobj.EPR.EPR_EPT == 0)
                {
                    E2RCommon.LogAndThrow(ELogLevels.Warning, $"Group name {eobj.EPR.EPR_GN} not found.", false);
                }
            }

            if (!foundInDIDID)
            {
                EPPT2RoomRCommon.GetEPDataFromSystemNumbering(eobj.EPR.EPR_EPT, eobj.EPR.EPR_EPN);
            }

            // Leave this at command level
            robj.GroupName = eobj.EPR.EPR_GN;

            if (robj.RoomLocationID == null && robj.GroupName == string.Empty)
            {
                commandNotSupported = true;
                return false;
            }

            if (robj.RoomLocationID == null || IsEmptyLocId(robj.RoomLocationID))
            {
                if (!foundInGroupName)
                {
                    E2RCommon.LogAndThrow(ELogLevels.Error, $"Could not find LocationID for the following: {eobj.EPR.EPR_EPT} {eobj.EPR.EPR_EPN} {eobj.EPR.EPR_BN} {eobj.EPR.EPR_PN} {eobj.EPR.EPR_GN}", false);
                    return false;
                }
                else
                {
                    robj.RoomLocationID = new CLocationID();
                }
            }

            // The method ends by reporting the command as not supported.
            robj.GroupName = eobj.EPR.EPR_GN;
            commandNotSupported = true;
            return false;
        }
        /// <summary>
        /// Maps an EPCF command to a DMS run command: the payload value becomes the command name,
        /// and CommandType is fixed at 1.
        /// </summary>
        private bool CopyEPACmdToDMCmd(CEPCFCmd eobj, ref CRunCmd robj, out bool commandNotSupported)
        {
            // assume able to decode
            commandNotSupported = false;

            robj.Name = eobj.EPCF.EPCF_PV;
            robj.CommandType = 1;
            robj.Message = eobj.EPCF.EPCF_MSG;

            return true;
        }
        #endregion

        #region ToEPAConversion

        /// <summary>
        /// Builds one AUTH query frame from a DMS connect command and appends its byte stream to
        /// epaPacket. An exception from the copy, payload or serialization steps is reported and
        /// turns into a false result. Because Add is the last step, no frame is added in that case.
        /// </summary>
        private bool GetEPAForConnectCmd(ICmd irobj, ref List<byte[]> epaPacket)
        {
            bool retVal = true;

            try
            {
                string strHolder = string.Empty;

                CConnectCmd iconn = irobj as CConnectCmd;
                CAUTHCmd eauth = new CAUTHCmd();
                E2RCommon.CopyConnectCmdToAUTHCmd(iconn, ref eauth);

                // GetEPACommandPayload writes the AUTH payload text into strHolder, which becomes
                // the frame's PayloadData.
                eauth.GetEPACommandPayload(ref strHolder);

                var commPacket = new CommPacketStruct(Kernel)
                {
                    CommandType = (UInt32)EpaPayloadType.AUTHCmd, // command
                    PacketType = (UInt32)EPacketType.PACKET_SEND_QUERY, // From our perspective, it's a query that we're sending TAG
                    PayloadData = strHolder, // Data of command you're sending
                    Status = (UInt32)EPacketStatus.STATUS_NOT_DONE,
                };

                epaPacket.Add(commPacket.GetDataStream());
            }
            catch (Exception ex)
            {
                E2RCommon.LogAndThrow(ELogLevels.Error, ex.Message, false);
                retVal = false;
            }

            return retVal;
        }
        /// <summary>
        /// Follows the connect builder's pattern and produces a single DISC query frame, with no
        /// frame added when any step throws.
        /// </summary>
        private bool GetEPAForDiscoveryCmd(ICmd irobj, ref List<byte[]> epaPacket)
        {
            bool retVal = true;

            try
            {
                string strHolder = string.Empty;

                CDiscoveryCmd ir = irobj as CDiscoveryCmd;
                CDISCCmd disc = new CDISCCmd();
                E2RCommon.CopyDiscoveryCmdToDISCCmd(ir, ref disc);

                disc.GetEPACommandPayload(ref strHolder);

                var commPacket = new CommPacketStruct(Kernel)
                {
                    CommandType = (UInt32)EpaPayloadType.DISCCmd, // command
                    PacketType = (UInt32)EPacketType.PACKET_SEND_QUERY, // From our perspective, it's a query that we're sending TAG
                    PayloadData = strHolder, // Data of command you're sending
                    Status = (UInt32)EPacketStatus.STATUS_NOT_DONE,
                };

                epaPacket.Add(commPacket.GetDataStream());
            }
            catch (Exception ex)
            {
                retVal = false;
                E2RCommon.LogAndThrow(ELogLevels.Error, ex.Message, false);
            }

            return retVal;
        }
        /// <summary>
        /// Disconnect has no EPA frame. The list is replaced by null and success is returned, so
        /// ConvertToEPA's caller receives a null list for DISCONNECT.
        /// </summary>
        private static bool GetEPAForDisconnectCmd(ICmd irobj, ref List<byte[]> epaPacket)
        {
            // no conversion for RoomR Disconnect command
            epaPacket = null;
            return true;
        }
        /// <summary>
        /// Builds one identify frame. IdentifyCP2 chooses between a BOX frame, copied using Kernel,
        /// and an EP frame, copied using vtable. The command's Query flag then selects a GET or SET
        /// packet type. Errors are reported and yield false without adding a frame.
        /// </summary>
        private bool GetEPAForIdentifyCmd(ICmd irobj, ref List<byte[]> epaPacket, CVTable vtable)
        {
            bool retVal = true;

            try
            {
                string strHolder = string.Empty;
                CIdentifyCmd proj = irobj as CIdentifyCmd;

                CommPacketStruct commPacket = new CommPacketStruct(Kernel);

                if (IdentifyCP2(proj))
                {
                    CBOXCmd ibox = new CBOXCmd();
                    E2RCommon.CopyIdentifyCmdToBOXCmd(proj, ref ibox, Kernel);
                    ibox.GetEPACommandPayload(ref strHolder);
                    commPacket.CommandType = (UInt32)EpaPayloadType.BOXCmd;
                }
                else
                {
                    CEPCmd iep = new CEPCmd();
                    E2RCommon.CopyIdentifyCmdToEPCmd(proj, ref iep, vtable);
                    iep.GetEPACommandPayload(ref strHolder);
                    commPacket.CommandType = (UInt32)EpaPayloadType.EPCmd;
                }

                commPacket.PacketType = proj.Query ? (UInt32)EPacketType.PACKET_SEND_GET : (UInt32)EPacketType.PACKET_SEND_SET;
                commPacket.PayloadData = strHolder;
                commPacket.Status = (UInt32)EPacketStatus.STATUS_NOT_DONE;

                epaPacket.Add(commPacket.GetDataStream());
            }
            catch (Exception ex)
            {
                E2RCommon.LogAndThrow(ELogLevels.Error, $"threw exception {ex.Message}", false);
                retVal = false;
            }

            return retVal;
        }
        #endregion
    }
}
