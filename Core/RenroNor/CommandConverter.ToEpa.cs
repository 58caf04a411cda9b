/*
 * Converts the program's own command objects (ICmd) into byte-array packets for the EPA protocol.
 * Each GetEPAFor… method casts the command to its concrete type and fills a protocol command
 * object, either directly or through an E2RCommon or local Copy… helper. It then asks that object
 * for its string payload and wraps it in a CommPacketStruct with the EPA payload type, a Prepare
 * or Execute direction and status 1. The resulting bytes are appended to the caller's list, and
 * the method reports success as a bool, with exceptions caught and logged as Critical. Kernel is
 * shared state: it supplies the physical rooms and device properties that the Copy… helpers
 * search. The four filter conversions share one rule for choosing between a group name and an
 * explicit endpoint.
 */
using System;
using System.Collections.Generic;
using C1Logger;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using EPATimpProtocol_V8;
using EPADravetroProtocol_V8;
using DaldaVan;
using Common;
using EPATimp2RoomR_V9;

namespace RenroNor
{
    public partial class CommandConverter
    {

        #region cmd specific conversions 

        #region TransferFile
        /// <summary>
        /// Handles both directions of a file transfer. Toward the device the command may expand
        /// into several FILERX commands, each becoming one Prepare packet. From the device it
        /// becomes a single FILETX Execute packet. Packets are appended to epaPacket and nothing
        /// already in the list is removed.
        /// </summary>
        private bool GetEPAForTransferFileCmd(ICmd irobj
                                                , ref List<byte[]> epaPacket)
        {
            // Starts as true and is set to false only on the failure path, so the return value
            // tells the caller whether every packet was built; the caller decides what to do with
            // a partial list.
            bool _bCondition = true;
            try
            {
                string _strPayload = string.Empty;
                // The as-cast gives null for any other command type; _cmd.ToDevice then throws
                // NullReferenceException, which the catch below turns into a false return.
                CTransferFileCmd _cmd = irobj as CTransferFileCmd;
                // One packet structure is built per call and bound to Kernel; in the device-bound
                // branch it is reused for every chunk.
                CommPacketStruct _packetStructure = new CommPacketStruct(Kernel);
                // ToDevice picks both the protocol command (FILERX vs FILETX) and the packet
                // direction (Prepare vs Execute).
                if (_cmd.ToDevice)
                {
                List<CFILERXCmd> _FilerxCmds =
                new List<CFILERXCmd>();
                // The copy helper fills the list, so one transfer can yield any number of FILERX
                // commands, and an empty list yields no packets while still returning true.
                E2RCommon.CopyTransferFileCmdToFILERXCmd(_cmd, ref _FilerxCmds);

                // Command type, direction and status are the same for every chunk, so they are set
                // once before the loop; only PayloadData changes per iteration.
                _packetStructure.CommandType =
                    Convert.ToUInt32(EPATimpProtocol_V8.Constants.EPayloadType.FILERXCmd);
                _packetStructure.PacketType =
                    Convert.ToUInt32(EPAPacketDirections.Prepare);
                _packetStructure.Status = 1;

                foreach (CFILERXCmd _aCmd in _FilerxCmds)
                {
                    // Reset so each chunk's payload starts from an empty string rather than from
                    // the previous chunk's text, since GetEPACommandPayload works on the string by
                    // reference.
                    _strPayload = string.Empty;
                    _aCmd.GetEPACommandPayload(ref _strPayload);
                    _packetStructure.PayloadData = _strPayload;
                    // GetDataStream is called once per chunk after PayloadData is replaced, so the
                    // list gains one byte array per FILERX command, in the order the helper
                    // produced them.
                    epaPacket.Add(_packetStructure.GetDataStream());
                }
            }
            else
            {
                // Reading a file from the device needs only one request, so a single FILETX
                // command is built and sent as an Execute packet.
                CFILETXCmd _Filetxcmd = new CFILETXCmd();
                E2RCommon.CopyTransferFileCmdToFILETXCmd(_cmd, ref _Filetxcmd);
                _Filetxcmd.GetEPACommandPayload(ref _strPayload);

                _packetStructure.CommandType =
                    Convert.ToUInt32(EPATimpProtocol_V8.Constants.EPayloadType.FILETXCmd);
                _packetStructure.PacketType =
                    Convert.ToUInt32(EPAPacketDirections.Execute);
                _packetStructure.PayloadData = _strPayload;
                _packetStructure.Status = 1;

                epaPacket.Add(_packetStructure.GetDataStream());
            }
            }
            catch (Exception _ex)
            {
                // Any exception from the cast, the copy helpers, payload building or the Add call
                // (including a null epaPacket) ends here. If LogAndThrow returns, the method
                // reports false.
                E2RCommon.LogAndThrow(ELogLevels.Critical,
               _ex.Message,
               false);
                _bCondition = false;
            }
            return _bCondition;
        }

        #endregion

        #region GetSystemFile
        /// <summary>
        /// Requests a system file from the device by reusing the FILETX transfer command; only the
        /// copy helper differs from the device-to-host branch of GetEPAForTransferFileCmd. Always
        /// one Execute packet.
        /// </summary>
        private bool GetEPAForGetSystemFileCmd(ICmd irobj
                                                , ref List<byte[]> epaPacket)
        {
            bool _bCondition = true;
            try
            {
                string _strPayload = string.Empty;
                CGetSystemFileCmd _cmd = irobj as CGetSystemFileCmd;
                CFILETXCmd _Filetxcmd = new CFILETXCmd();
                // The system-file command's fields are mapped onto FILETX here; a null _cmd from a
                // mismatched cast is passed on as is.
                E2RCommon.CopyGetSystemFileCmdToFILETXCmd(_cmd, ref _Filetxcmd);
                _Filetxcmd.GetEPACommandPayload(ref _strPayload);

                CommPacketStruct _packetStructure = new CommPacketStruct(Kernel);
                _packetStructure.CommandType =
                    Convert.ToUInt32(EPATimpProtocol_V8.Constants.EPayloadType.FILETXCmd);
                _packetStructure.PacketType =
                    Convert.ToUInt32(EPAPacketDirections.Execute);
                _packetStructure.PayloadData = _strPayload;
                _packetStructure.Status = 1;

                epaPacket.Add(_packetStructure.GetDataStream());

            }
            catch (Exception _ex)
            {
                E2RCommon.LogAndThrow(ELogLevels.Critical,
                _ex.Message,
                false);
                _bCondition = false;
            }
            return _bCondition;
        }

        #endregion

        #region GetLiveValues
        /// <summary>
        /// Live values are fetched the same way as a system file: one FILETX Execute packet, with
        /// E2RCommon.CopyGetLiveValuesCmdToFILETXCmd choosing what is requested.
        /// </summary>
        private bool GetEPAForGetLiveValuesCmd(ICmd irobj
                                                , ref List<byte[]> epaPacket)
        {
            bool _bCondition = true;
            try
            {
                string _strPayload = string.Empty;
                CGetLiveValuesCmd _cmd = irobj as CGetLiveValuesCmd;
                CFILETXCmd _Filetxcmd = new CFILETXCmd();
                E2RCommon.CopyGetLiveValuesCmdToFILETXCmd(_cmd, ref _Filetxcmd);
                _Filetxcmd.GetEPACommandPayload(ref _strPayload);

                CommPacketStruct _packetStructure = new CommPacketStruct(Kernel);
                _packetStructure.CommandType =
                    Convert.ToUInt32(EPATimpProtocol_V8.Constants.EPayloadType.FILETXCmd);
                _packetStructure.PacketType =
                    Convert.ToUInt32(EPAPacketDirections.Execute);
                _packetStructure.PayloadData = _strPayload;
                _packetStructure.Status = 1;

                epaPacket.Add(_packetStructure.GetDataStream());

            }
            catch (Exception _ex)
            {
                E2RCommon.LogAndThrow(ELogLevels.Critical,
                _ex.Message,
                false);
                _bCondition = false;
            }
            return _bCondition;
        }

        #endregion

        #region SetValue
        /// <summary>
        /// Internal so other parts of CommandConverter can call it directly; fromMacro is passed
        /// through to GetSetValuePayloadFromPacket, which returns one payload per packet and sets
        /// the command type. Every packet is sent as Prepare.
        /// </summary>
        internal bool GetEPAForSetValueCmd(ICmd irobj, ref List<byte[]> epaPacket, bool fromMacro)
        {
            bool _bCondition = true;
            try
            {
                CSetValueCmd _cmd = irobj as CSetValueCmd;
                // Filled by reference in GetSetValuePayloadFromPacket; the value left there is
                // used as the command type of every packet in this call.
                Byte _commandType = 0;
                // One set-value command can produce several payloads; all of them share the
                // command type returned through _commandType.
                List<string> strPayloads = GetSetValuePayloadFromPacket(_cmd, ref _commandType, fromMacro);

                foreach (string _strPayload in strPayloads)
                {
                    CommPacketStruct _packetStructure = new CommPacketStruct(Kernel);
                    // The byte widens implicitly to the uint CommandType.
                    _packetStructure.CommandType = _commandType;
                    _packetStructure.PacketType =
                        Convert.ToUInt32(EPAPacketDirections.Prepare);
                    _packetStructure.PayloadData = _strPayload;
                    _packetStructure.Status = 1;
                    // Null or empty payloads are skipped rather than sent. The loop goes on, so
                    // for payloads "a", "" and "b" two packets are added and the method returns
                    // false.
                    if (_strPayload != null && _strPayload != string.Empty)
                    {
                        epaPacket.Add(_packetStructure.GetDataStream());
                    }
                    else
                    {
                        // The failure is logged with a fixed message; _bCondition stays false for
                        // the rest of the loop even if later payloads succeed.
                        E2RCommon.LogAndThrow(ELogLevels.Critical,
                        "Set value payload is empty",
                        false);
                        _bCondition = false;
                    }
                }

            }
            catch (Exception _ex)
            {
                E2RCommon.LogAndThrow(ELogLevels.Critical,
                _ex.Message,
                false);
                _bCondition = false;
            }
            return _bCondition;
        }
        #endregion

        #region Stack Date Time
        /// <summary>
        /// Converts a clock command into one CLOCK packet. Its direction depends on ToDevice:
        /// writing the time is Prepare and reading it is Execute.
        /// </summary>
        private bool GetEPAForStackDateTimeCmd(ICmd irobj
                                                , ref List<byte[]> epaPacket)
        {
            bool _bCondition = true;
            try
            {
                string _strPayload = string.Empty;
                CStackDateTimeCmd _cmd = irobj as CStackDateTimeCmd;
                CCLOCKCmd _clockcmd = new CCLOCKCmd();
                E2RCommon.CopyStackDateTimeCmdToCLOCKCmd(_cmd, ref _clockcmd);
                _clockcmd.GetEPACommandPayload(ref _strPayload);

                CommPacketStruct _packetStructure = new CommPacketStruct(Kernel);
                _packetStructure.CommandType =
                    Convert.ToUInt32(EPATimpProtocol_V8.Constants.EPayloadType.CLOCKCmd);
                // Unlike most conversions here, the direction is chosen per command rather than
                // fixed.
                _packetStructure.PacketType = _cmd.ToDevice ?
                    Convert.ToUInt32(EPAPacketDirections.Prepare) :
                    Convert.ToUInt32(EPAPacketDirections.Execute);
                _packetStructure.PayloadData = _strPayload;
                _packetStructure.Status = 1;

                epaPacket.Add(_packetStructure.GetDataStream());

            }
            catch (Exception _ex)
            {
                E2RCommon.LogAndThrow(ELogLevels.Critical,
                _ex.Message,
                false);
                _bCondition = false;
            }
            return _bCondition;
        }

        #endregion

        #region System Reset
        /// <summary>
        /// Builds one RESET packet from the system-reset command and sends it as Execute, without
        /// the Prepare step used for configuration writes.
        /// </summary>
        private bool GetEPAForSystemResetCmd(ICmd irobj
                                                , ref List<byte[]> epaPacket)
        {
            bool _bCondition = true;
            try
            {
                string _strPayload = string.Empty;
                CSystemResetCmd _cmd = irobj as CSystemResetCmd;
                CRESETCmd _rstCmd = new CRESETCmd();
                E2RCommon.CopySystemResetCmdToRESETCmd(_cmd, ref _rstCmd);
                _rstCmd.GetEPACommandPayload(ref _strPayload);

                CommPacketStruct _packetStructure = new CommPacketStruct(Kernel);
                _packetStructure.CommandType =
                    Convert.ToUInt32(EPATimpProtocol_V8.Constants.EPayloadType.RESETCmd);
                _packetStructure.PacketType =
                    Convert.ToUInt32(EPAPacketDirections.Execute);
                _packetStructure.PayloadData = _strPayload;
                _packetStructure.Status = 1;

                epaPacket.Add(_packetStructure.GetDataStream());

            }
            catch (Exception _ex)
            {
                E2RCommon.LogAndThrow(ELogLevels.Critical,
                _ex.Message,
                false);
                _bCondition = false;
            }
            return _bCondition;
        }

        #endregion

        #region Meter
        /// <summary>
        /// Converts a meter command into one METERTABLE Prepare packet. vtable and Kernel are
        /// passed to the copy helper, which needs them to resolve the meter's location into
        /// protocol values.
        /// </summary>
        private bool GetEPAForMeterCmd(ICmd irobj
                                        , ref List<byte[]> epaPacket
                                        , CVTable vtable)
        {
            bool _bCondition = true;

            try
            {
                string _strPayload = string.Empty;
                CMeterCmd _cmd = irobj as CMeterCmd;


                CMETERTABLECmd _mstablecmd = new CMETERTABLECmd();

                // Kernel and vtable travel with the command because the mapping depends on the
                // room layout and the table, not only on the command's own fields.
                E2RCommon.CopyMeterCmdToMETERTABLECmd(_cmd, ref _mstablecmd, Kernel, vtable);
                _mstablecmd.GetEPACommandPayload(ref _strPayload);

                CommPacketStruct _packetStructure = new CommPacketStruct(Kernel);
                _packetStructure.CommandType =
                    Convert.ToUInt32(EPATimpProtocol_V8.Constants.EPayloadType.METERTABLECmd);
                _packetStructure.PacketType =
                    Convert.ToUInt32(EPAPacketDirections.Prepare);
                _packetStructure.PayloadData = _strPayload;
                _packetStructure.Status = 1;

                epaPacket.Add(_packetStructure.GetDataStream());

            }
            catch (Exception _ex)
            {
                E2RCommon.LogAndThrow(ELogLevels.Critical,
                _ex.Message,
                false);
                _bCondition = false;
            }
            return _bCondition;
        }

        #endregion

        #region GetValue
        private bool GetEPAForGetValueCmd(ICmd irobj,
                                            ref List<byte[]> epaPacket)
        {
            bool _bCondition = true;
            try
            {
                string _strPayload = string.Empty;
                Byte _commandType = 0;

                CommPacketStruct _packetStructure = new CommPacketStruct(Kernel);
                _packetStructure.CommandType = _commandType;
                _packetStructure.PacketType =
                    Convert.ToUInt32(EPAPacketDirections.Execute);
                _packetStructure.PayloadData = _strPayload;
                _packetStructure.Status = 1;

                epaPacket.Add(_packetStructure.GetDataStream());

            }
            catch (Exception _ex)
            {
                E2RCommon.LogAndThrow(ELogLevels.Critical,
               _ex.Message,
               false);
                _bCondition = false;
            }
            return _bCondition;
        }
        #endregion

        #region Get Log

        /// <summary>
        /// The upload request takes nothing from irobj: a fresh CUPLOADCmd supplies the payload and
        /// is sent as one Execute packet.
        /// </summary>
        private bool GetEPAForGetLogCmd(ICmd irobj
                                        , ref List<byte[]> epaPacket)
        {
            bool _bCondition = true;
            try
            {
                string _strPayload = string.Empty;


                if (Kernel != null)
                {
                    CUPLOADCmd uploadcmd = new CUPLOADCmd();

                    uploadcmd.GetEPACommandPayload(ref _strPayload);

                    CommPacketStruct _packetStructure = new CommPacketStruct(Kernel);
                    _packetStructure.CommandType =
                        Convert.ToUInt32(EPATimpProtocol_V8.Constants.EPayloadType.UPLOADCmd);
                    _packetStructure.PacketType =
                        Convert.ToUInt32(EPAPacketDirections.Execute);
                    _packetStructure.PayloadData = _strPayload;
                    _packetStructure.Status = 1;

                    epaPacket.Add(_packetStructure.GetDataStream());
                }
                else
                {
                    CUPLOADCmd uploadcmd = new CUPLOADCmd();

                    uploadcmd.GetEPACommandPayload(ref _strPayload);

                    CommPacketStruct _packetStructure = new CommPacketStruct(Kernel);
                    _packetStructure.CommandType =
                        Convert.ToUInt32(EPATimpProtocol_V8.Constants.EPayloadType.UPLOADCmd);
                    _packetStructure.PacketType =
                        Convert.ToUInt32(EPAPacketDirections.Execute);
                    _packetStructure.PayloadData = _strPayload;
                    _packetStructure.Status = 1;

                    epaPacket.Add(_packetStructure.GetDataStream());
                }

            }
            catch (Exception _ex)
            {
                E2RCommon.LogAndThrow(ELogLevels.Critical,
               _ex.Message,
               false);
                _bCondition = false;
            }
            return _bCondition;
        }

        #endregion

        #region Set System File
        /// <summary>
        /// The download request is built from a fresh CDNLOADCmd with no data from irobj, and is
        /// sent as a single Prepare packet.
        /// </summary>
        private bool GetEPAForSetSystemFileCmd(ICmd irobj
                                        , ref List<byte[]> epaPacket)
        {
            bool _bCondition = true;
            try
            {
                string _strPayload = string.Empty;
                CDNLOADCmd _cmd = new CDNLOADCmd();

                _cmd.GetEPACommandPayload(ref _strPayload);

                CommPacketStruct _packetStructure = new CommPacketStruct(Kernel);
                _packetStructure.CommandType =
                    Convert.ToUInt32(EPATimpProtocol_V8.Constants.EPayloadType.DNLOADCmd);
                _packetStructure.PacketType =
                    Convert.ToUInt32(EPAPacketDirections.Prepare);
                _packetStructure.PayloadData = _strPayload;
                _packetStructure.Status = 1;

                epaPacket.Add(_packetStructure.GetDataStream());
            }
            catch (Exception _ex)
            {
                E2RCommon.LogAndThrow(ELogLevels.Critical,
                _ex.Message,
                false);
                _bCondition = false;
            }
            return _bCondition;
        }

        #endregion

        #region System Default

        /// <summary>
        /// The factory-default request is built from a fresh CFACTORYDEFAULTCmd, independent of
        /// irobj, and sent as a single Execute packet.
        /// </summary>
        private bool GetEPAForSystemDefaultCmd(ICmd irobj
                                        , ref List<byte[]> epaPacket)
        {
            bool _bCondition = true;
            try
            {
                string _strPayload = string.Empty;
                CFACTORYDEFAULTCmd _cmd = new CFACTORYDEFAULTCmd();

                _cmd.GetEPACommandPayload(ref _strPayload);

                CommPacketStruct _packetStructure = new CommPacketStruct(Kernel);
                _packetStructure.CommandType =
                    Convert.ToUInt32(EPATimpProtocol_V8.Constants.EPayloadType.FACTORYDEFAULTCmd);
                _packetStructure.PacketType =
                    Convert.ToUInt32(EPAPacketDirections.Execute);
                _packetStructure.PayloadData = _strPayload;
                _packetStructure.Status = 1;

                epaPacket.Add(_packetStructure.GetDataStream());
            }
            catch (Exception _ex)
            {
                E2RCommon.LogAndThrow(ELogLevels.Critical,
                _ex.Message,
                false);
                _bCondition = false;
            }
            return _bCondition;
        }
        #endregion

        #region Matrix
        private bool GetEPAForMatrixCmd(ICmd irobj
                                        , ref List<byte[]> epaPacket
                                        , CVTable vtable)
        {
            bool _bCondition = true;
            try
            {
                string _strPayload = string.Empty;
            }
            catch (Exception _ex)
            {
                E2RCommon.LogAndThrow(ELogLevels.Critical,
                _ex.Message,
                false);
                _bCondition = false;
            }
            return _bCondition;

        }

        #endregion

        #region SetRelativeValue

        /// <summary>
        /// Converts a relative value change into one EPR Prepare packet. The protocol fields are
        /// filled by CopySetRelativeValueCmdToEPRCmd using Kernel and vtable. An empty payload is
        /// logged and returns false without adding a packet.
        /// </summary>
        private bool GetEPAForSetRelativeValue(ICmd irobj, ref List<byte[]> epaPacket, CVTable vtable)
        {
            bool _bCondition = true;
            try
            {
                string strPayload = string.Empty;
                CSetRelativeValueCmd cmd = irobj as CSetRelativeValueCmd;

                CEPRCmd eprcmdobj = new CEPRCmd();

                // All lookups happen here, so a missing channel or property-map entry throws and
                // is reported by the catch below.
                CopySetRelativeValueCmdToEPRCmd(cmd, ref eprcmdobj, vtable);

                eprcmdobj.GetEPACommandPayload(ref strPayload);



                CommPacketStruct packetStructure = new CommPacketStruct(Kernel);
                packetStructure.CommandType = Convert.ToUInt32(EPATimpProtocol_V8.Constants.EPayloadType.EPRCmd);
                packetStructure.PacketType = Convert.ToUInt32(EPAPacketDirections.Prepare);
                packetStructure.PayloadData = strPayload;
                packetStructure.Status = 1;
                // Only an empty string is rejected here, which mirrors the empty check in
                // GetEPAForSetValueCmd.
                if (strPayload != string.Empty)
                {
                    epaPacket.Add(packetStructure.GetDataStream());
                }
                else
                {
                    E2RCommon.LogAndThrow(ELogLevels.Critical,
                        "Set value payload is empty",
                        false);
                    _bCondition = false;
                }

            }
            catch (Exception _ex)
            {
                E2RCommon.LogAndThrow(ELogLevels.Critical,
                _ex.Message,
                false);
                _bCondition = false;
            }
            return _bCondition;
        }

        /// <summary>
        /// Fills the EPR command from a relative value command. It resolves the target channel,
        /// maps the channel's type list, object index and property id through PropertyMap to
        /// endpoint type, block and parameter numbers, and then addresses the target either by
        /// group name or by endpoint number.
        /// </summary>
        internal void CopySetRelativeValueCmdToEPRCmd(CSetRelativeValueCmd robj, ref CEPRCmd eobj, CVTable vtable)
        {

            // Only the first physical room is searched; the macro editor addresses the channel by
            // its unit address, which the unit's objects answer. A location that resolves to no
            // channel leaves channel null, and the next statement then throws.
            IChannel channel = (Kernel.PhysicalRooms[0].GetRoomObject(robj.RoomLocationID) ?? Kernel.DeviceProperties.GetObject(robj.RoomLocationID)) as IChannel;

            // The key combines the type list derived from the channel's location with the object
            // index and property id; Tuple compares by value, so a freshly built tuple matches an
            // equal stored key.
            Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> tmpAsset = new Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint>
                    (
                        PropertyMap.GetTypeListFromLocationID(channel.LocationID),
                        (uint)robj.ObjectIndex,
                        robj.PropertyID
                    );

            // Indexer lookup in PropertyMap.PropMap; a combination with no entry fails here,
            // before any EPR field is written.
            var pmresult = PropertyMap.PropMap[tmpAsset];

            // The three mapped values become the endpoint type and the block and parameter numbers
            // of the EPR record.
            eobj.EPR.EPR_EPT = pmresult.Item1;
            eobj.EPR.EPR_BN = pmresult.Item2;
            eobj.EPR.EPR_PN = pmresult.Item3;
            // A non-empty group name switches to group addressing: the name is sent and the
            // endpoint type set from the map is overwritten with 0, while EPR_EPN is left unset.
            if(!string.IsNullOrEmpty(robj.GroupName))
            {
                eobj.EPR.EPR_GN = robj.GroupName;
                eobj.EPR.EPR_EPT = 0;
            }
            else
            {
                // Without a group, the endpoint number is derived from the command's room location
                // with the help of Kernel and vtable.
                eobj.EPR.EPR_EPN = E2RCommon.GetSepnFromRoomLocationID(robj.RoomLocationID, Kernel, vtable);
            }
            // The value travels as text, and its length field is taken from that text. A value
            // that formats as "-3" gives EPR_PVL 2; interpolation uses the current culture's
            // number format.
            eobj.EPR.EPR_PV = $"{robj.ObjectData}";
            eobj.EPR.EPR_PVL = eobj.EPR.EPR_PV.Length;



        }
       
       

       
        #endregion

        #region Pass Filter
        /// <summary>
        /// Converts a pass filter into one FILTER Prepare packet; the field mapping lives in
        /// CopyPassFilterCmdToFILTERCmd.
        /// </summary>
        private bool GetEPAForPassFilterCmd(ICmd irobj
                                        , ref List<byte[]> epaPacket
                                        , CVTable vTable)
        {
            bool _bCondition = true;
            try
            {
                string strPayload = string.Empty;
                CPassFilterCmd cmd = irobj as CPassFilterCmd;

                CFILTERCmd filterCmd = new CFILTERCmd();

                CopyPassFilterCmdToFILTERCmd(cmd, ref filterCmd, vTable);

                filterCmd.GetEPACommandPayload(ref strPayload);


                CommPacketStruct packetStructure = new CommPacketStruct(Kernel);
                packetStructure.CommandType = Convert.ToUInt32(EPATimpProtocol_V8.Constants.EPayloadType.FILTERCmd);
                packetStructure.PacketType = Convert.ToUInt32(EPAPacketDirections.Prepare);
                packetStructure.PayloadData = strPayload;
                packetStructure.Status = 1;

                epaPacket.Add(packetStructure.GetDataStream());
            }
            catch (Exception _ex)
            {
                E2RCommon.LogAndThrow(ELogLevels.Critical,
                _ex.Message,
                false);
                _bCondition = false;
            }
            return _bCondition;
        }

        /// <summary>
        /// Fills the FILTER record for a pass filter. If no group name is given, the parent channel
        /// is looked up at Bit5 depth; its name becomes the group when found, and otherwise the
        /// parent's endpoint type and number are sent instead. Shelving, PEQ and horn filters
        /// repeat this rule.
        /// </summary>
        internal void CopyPassFilterCmdToFILTERCmd(CPassFilterCmd robj, ref CFILTERCmd eobj, CVTable vtable)
        {
            // Only the empty string triggers the lookup; a null GroupName skips it, and
            // FILTER_GN.Length below then throws.
            if (robj.GroupName == string.Empty)
            {
                // Walks the filter's location up to the Bit5 level to find the channel that owns
                // the filter.
                CLocationID parentChannelLocationId = GetParentLocationID(robj.RoomLocationID, (int)EDataType.Bit5);
                // Only the first physical room is searched, and a non-CChannelBase result counts
                // as not found.
                CChannelBase ennChannelBase = Kernel.PhysicalRooms[0].GetRoomObject(parentChannelLocationId) as CChannelBase;
                if (ennChannelBase != null)
                {
                    // Writes back into the command object, so the caller's command keeps the
                    // channel name after conversion.
                    robj.GroupName = ennChannelBase.Name;
                }
                else
                {
                    // The endpoint type comes from the type of the last node of the parent
                    // location, and the endpoint number from the same location via vtable.
                    eobj.FILTER.FILTER_EPT = E2RCommon.GetEPAEndPointTypeFromDms(parentChannelLocationId.IDNode[parentChannelLocationId.IDNode.Length - 1].Type);
                    eobj.FILTER.FILTER_EPN = E2RCommon.GetSepnFromRoomLocationID(parentChannelLocationId, Kernel, vtable);
                }
            }
            // Filter numbers are one-based on the wire: a filter whose last location node has
            // ObjectID 0 is sent as filter 1.
            eobj.FILTER.FILTER_FN = robj.RoomLocationID.IDNode[robj.RoomLocationID.IDNode.Length - 1].ObjectID + 1;
            eobj.FILTER.FILTER_GN = robj.GroupName;
            // Each text field is paired with its length. A group named "Main" gives FILTER_GNL 4;
            // without a channel match the group stays empty and its length is 0.
            eobj.FILTER.FILTER_GNL = eobj.FILTER.FILTER_GN.Length;
            // robj.Type is sent in its own string form. The PEQ and horn conversions instead cast
            // a fixed enum value to byte so a number is sent.
            eobj.FILTER.FILTER_FT = $"{robj.Type}";
            eobj.FILTER.FILTER_FTL = eobj.FILTER.FILTER_FT.Length;
            // A frequency that formats as "1000" gives FILTER_FCYL 4.
            eobj.FILTER.FILTER_FCY = $"{robj.Frequency}";
            eobj.FILTER.FILTER_FCYL = eobj.FILTER.FILTER_FCY.Length;
            eobj.FILTER.FILTER_FE = $"{robj.Enable}";
            eobj.FILTER.FILTER_FEL = eobj.FILTER.FILTER_FE.Length;
        }
        #endregion

        #region Shelving Filter
        /// <summary>
        /// Converts a shelving filter into one FILTER Prepare packet; it has the same shape as the
        /// pass-filter conversion and differs only in the copy helper.
        /// </summary>
        private bool GetEPAForShelvingFilterCmd(ICmd irobj
                                        , ref List<byte[]> epaPacket
                                        , CVTable vtable)
        {
            bool _bCondition = true;
            try
            {
                string strPayload = string.Empty;
                CShelvingFilterCmd cmd = irobj as CShelvingFilterCmd;

                CFILTERCmd filterCmd = new CFILTERCmd();

                CopyShelvingFilterCmdToFILTERCmd(cmd, ref filterCmd, vtable);

                filterCmd.GetEPACommandPayload(ref strPayload);


                CommPacketStruct packetStructure = new CommPacketStruct(Kernel);
                packetStructure.CommandType = Convert.ToUInt32(EPATimpProtocol_V8.Constants.EPayloadType.FILTERCmd);
                packetStructure.PacketType = Convert.ToUInt32(EPAPacketDirections.Prepare);
                packetStructure.PayloadData = strPayload;
                packetStructure.Status = 1;

                epaPacket.Add(packetStructure.GetDataStream());
            }
            catch (Exception _ex)
            {
                E2RCommon.LogAndThrow(ELogLevels.Critical,
                _ex.Message,
                false);
                _bCondition = false;
            }
            return _bCondition;
        }

        /// <summary>
        /// Same group and endpoint rule as CopyPassFilterCmdToFILTERCmd, with a gain field added.
        /// </summary>
        internal void CopyShelvingFilterCmdToFILTERCmd(CShelvingFilterCmd robj, ref CFILTERCmd eobj, CVTable vtable)
        {
            if (robj.GroupName == string.Empty)
            {
                CLocationID parentChannelLocationId = GetParentLocationID(robj.RoomLocationID, (int)EDataType.Bit5);
                CChannelBase ennChannelBase = Kernel.PhysicalRooms[0].GetRoomObject(parentChannelLocationId) as CChannelBase;
                if (ennChannelBase != null)
                {
                    robj.GroupName = ennChannelBase.Name;
                }
                else
                {
                    eobj.FILTER.FILTER_EPT = E2RCommon.GetEPAEndPointTypeFromDms(parentChannelLocationId.IDNode[parentChannelLocationId.IDNode.Length - 1].Type);
                    eobj.FILTER.FILTER_EPN = E2RCommon.GetSepnFromRoomLocationID(parentChannelLocationId, Kernel, vtable);
                }
            }
            eobj.FILTER.FILTER_FN = robj.RoomLocationID.IDNode[robj.RoomLocationID.IDNode.Length - 1].ObjectID + 1;
            eobj.FILTER.FILTER_GN = robj.GroupName;
            eobj.FILTER.FILTER_GNL = eobj.FILTER.FILTER_GN.Length;
            eobj.FILTER.FILTER_FT = $"{robj.Type}";
            eobj.FILTER.FILTER_FTL = eobj.FILTER.FILTER_FT.Length;
            eobj.FILTER.FILTER_FCY = $"{robj.Frequency}";
            eobj.FILTER.FILTER_FCYL = eobj.FILTER.FILTER_FCY.Length;
            // The gain is sent as text with its length, as the other filter fields are.
            eobj.FILTER.FILTER_GAIN = $"{robj.FilterGain}";
            eobj.FILTER.FILTER_GAINL = eobj.FILTER.FILTER_GAIN.Length;
            eobj.FILTER.FILTER_FE = $"{robj.Enable}";
            eobj.FILTER.FILTER_FEL = eobj.FILTER.FILTER_FE.Length;
        }
        #endregion

        #region PEQ Filter
        /// <summary>
        /// Converts a PEQ filter into one FILTER Prepare packet through
        /// CopyPeqFilterCmdToFILTERCmd.
        /// </summary>
        private bool GetEPAForPeqFilterCmd(ICmd irobj
                                        , ref List<byte[]> epaPacket
                                        , CVTable vtable)
        {
            bool _bCondition = true;
            try
            {
                string strPayload = string.Empty;
                CPeqFilterCmd cmd = irobj as CPeqFilterCmd;

                CFILTERCmd filterCmd = new CFILTERCmd();

                CopyPeqFilterCmdToFILTERCmd(cmd, ref filterCmd, vtable);

                filterCmd.GetEPACommandPayload(ref strPayload);


                CommPacketStruct packetStructure = new CommPacketStruct(Kernel);
                packetStructure.CommandType = Convert.ToUInt32(EPATimpProtocol_V8.Constants.EPayloadType.FILTERCmd);
                packetStructure.PacketType = Convert.ToUInt32(EPAPacketDirections.Prepare);
                packetStructure.PayloadData = strPayload;
                packetStructure.Status = 1;

                epaPacket.Add(packetStructure.GetDataStream());
            }
            catch (Exception _ex)
            {
                E2RCommon.LogAndThrow(ELogLevels.Critical,
                _ex.Message,
                false);
                _bCondition = false;
            }
            return _bCondition;
        }

        /// <summary>
        /// Same group and endpoint rule as the other filter copies. The filter type is always PEQ,
        /// whatever the command holds, and gain and bandwidth are added.
        /// </summary>
        internal void CopyPeqFilterCmdToFILTERCmd(CPeqFilterCmd robj, ref CFILTERCmd eobj, CVTable vtable)
        {
            if (robj.GroupName == string.Empty)
            {
                CLocationID parentChannelLocationId = GetParentLocationID(robj.RoomLocationID, (int)EDataType.Bit5);
                CChannelBase ennChannelBase = Kernel.PhysicalRooms[0].GetRoomObject(parentChannelLocationId) as CChannelBase;
                if (ennChannelBase != null)
                {
                    robj.GroupName = ennChannelBase.Name;
                }
                else
                {
                    eobj.FILTER.FILTER_EPT = E2RCommon.GetEPAEndPointTypeFromDms(parentChannelLocationId.IDNode[parentChannelLocationId.IDNode.Length - 1].Type);
                    eobj.FILTER.FILTER_EPN = E2RCommon.GetSepnFromRoomLocationID(parentChannelLocationId, Kernel, vtable);
                }
            }
            eobj.FILTER.FILTER_FN = robj.RoomLocationID.IDNode[robj.RoomLocationID.IDNode.Length - 1].ObjectID + 1;
            eobj.FILTER.FILTER_GN = robj.GroupName;
            eobj.FILTER.FILTER_GNL = eobj.FILTER.FILTER_GN.Length;
            // Casting to byte makes interpolation write the enum's numeric value rather than its
            // name.
            eobj.FILTER.FILTER_FT = $"{(byte)EFilterType.PEQ}";
            eobj.FILTER.FILTER_FTL = eobj.FILTER.FILTER_FT.Length;
            eobj.FILTER.FILTER_FCY = $"{robj.Frequency}";
            eobj.FILTER.FILTER_FCYL = eobj.FILTER.FILTER_FCY.Length;
            eobj.FILTER.FILTER_GAIN = $"{robj.FilterGain}";
            eobj.FILTER.FILTER_GAINL = eobj.FILTER.FILTER_GAIN.Length;
            // Bandwidth is the field that only the PEQ record carries.
            eobj.FILTER.FILTER_BW = $"{robj.Bandwidth}";
            eobj.FILTER.FILTER_BWL = eobj.FILTER.FILTER_BW.Length;
            eobj.FILTER.FILTER_FE = $"{robj.Enable}";
            eobj.FILTER.FILTER_FEL = eobj.FILTER.FILTER_FE.Length;
        }
        #endregion

        #region Horn Filter

        /// <summary>
        /// Converts a horn filter into one FILTER Prepare packet through
        /// CopyHornFilterCmdToFILTERCmd.
        /// </summary>
        private bool GetEPAForHornFilterCmd(ICmd irobj
                                        , ref List<byte[]> epaPacket
                                        , CVTable vtable)
        {
            bool _bCondition = true;
            try
            {
                string strPayload = string.Empty;
                CHornFilterCmd cmd = irobj as CHornFilterCmd;

                CFILTERCmd filterCmd = new CFILTERCmd();

                CopyHornFilterCmdToFILTERCmd(cmd, ref filterCmd, vtable);

                filterCmd.GetEPACommandPayload(ref strPayload);


                CommPacketStruct packetStructure = new CommPacketStruct(Kernel);
                packetStructure.CommandType = Convert.ToUInt32(EPATimpProtocol_V8.Constants.EPayloadType.FILTERCmd);
                packetStructure.PacketType = Convert.ToUInt32(EPAPacketDirections.Prepare);
                packetStructure.PayloadData = strPayload;
                packetStructure.Status = 1;

                epaPacket.Add(packetStructure.GetDataStream());
            }
            catch (Exception _ex)
            {
                E2RCommon.LogAndThrow(ELogLevels.Critical,
                _ex.Message,
                false);
                _bCondition = false;
            }
            return _bCondition;
        }

        /// <summary>
        /// Same group and endpoint rule as the other filter copies. Only enable, type and frequency
        /// are sent: no gain or bandwidth, and the type is always CDHorn.
        /// </summary>
        internal void CopyHornFilterCmdToFILTERCmd(CHornFilterCmd robj, ref CFILTERCmd eobj, CVTable vtable)
        {
            if (robj.GroupName == string.Empty)
            {
                CLocationID parentChannelLocationId = GetParentLocationID(robj.RoomLocationID, (int)EDataType.Bit5);
                CChannelBase ennChannelBase = Kernel.PhysicalRooms[0].GetRoomObject(parentChannelLocationId) as CChannelBase;
                if (ennChannelBase != null)
                {
                    robj.GroupName = ennChannelBase.Name;
                }
                else
                {
                    eobj.FILTER.FILTER_EPT = E2RCommon.GetEPAEndPointTypeFromDms(parentChannelLocationId.IDNode[parentChannelLocationId.IDNode.Length - 1].Type);
                    eobj.FILTER.FILTER_EPN = E2RCommon.GetSepnFromRoomLocationID(parentChannelLocationId, Kernel, vtable);
                }
            }
            eobj.FILTER.FILTER_FN = robj.RoomLocationID.IDNode[robj.RoomLocationID.IDNode.Length - 1].ObjectID + 1;
            eobj.FILTER.FILTER_GN = robj.GroupName;
            eobj.FILTER.FILTER_GNL = eobj.FILTER.FILTER_GN.Length;
            eobj.FILTER.FILTER_FE = $"{robj.Enable}";
            eobj.FILTER.FILTER_FEL = eobj.FILTER.FILTER_FE.Length;
            // As with PEQ, the byte cast sends CDHorn's numeric value, with its digit count in
            // FILTER_FTL.
            eobj.FILTER.FILTER_FT = $"{(byte)EFilterType.CDHorn}";
            eobj.FILTER.FILTER_FTL = eobj.FILTER.FILTER_FT.Length;
            eobj.FILTER.FILTER_FCY = $"{robj.Frequency}";
            eobj.FILTER.FILTER_FCYL = eobj.FILTER.FILTER_FCY.Length;
        }
        #endregion

        #endregion
    }
}
