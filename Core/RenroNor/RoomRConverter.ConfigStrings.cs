/*
 * Turns commands and device objects into the comma-separated text lines of the EPA macro and
 * configuration format. Macro builders first convert a command into an EPA command object, through
 * CommandConverter, E2RCommon or the local Copy methods, then write that object's fields after a
 * fixed prefix. GetRunMacroString appends one line per converted packet, while most other builders
 * overwrite the ref string with a single line. Configuration writers gather each device object's
 * own config text and append it to the caller's string, and the key collectors list configuration
 * and endpoint names. Kernel, VTable, PropertyMap and the endpoint collections are the shared
 * state these methods read.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using static DmsProtocol_V1.Constants;
using DmsProtocol_V1;
using C1Logger;
using static EPATimpProtocol_V8.Constants;
using EPATimpProtocol_V8;
using DaldaVan;
using EPADravetroProtocol_V8;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Converts the run command into EPA packets and turns each packet into one macro line,
        /// appended to whatever macrostring already holds, so a caller can gather several commands
        /// into one text. Returns false if conversion fails, leaving macrostring untouched, or if
        /// any packet has a payload type other than the four handled. In that case the loop still
        /// continues, and a later good packet does not set status back to true.
        /// </summary>
        private bool GetRunMacroString(CRunCmd robj, ref string macrostring)
        {
            bool status = false;
            List<byte[]> bytestream;
            bool isRawVoice;

            status = CommandConverter.ConvertToEPA(robj, out bytestream, VTable, out isRawVoice);
            if (status)
            {
                foreach (var packet in bytestream)
                {
                    // Each packet gets its own CommPacketStruct, parsed from the raw bytes and
                    // disposed at the end of the iteration; the parsed CommandType picks the
                    // formatter and PayloadData fills the command object.
                    EPATimp2RoomR_V9.CommPacketStruct cps = new EPATimp2RoomR_V9.CommPacketStruct(Kernel);
                    cps.SetDataFromStream(packet);
                    switch ((EPATimpProtocol_V8.Constants.EPayloadType)cps.CommandType)
                    {
                        case EPATimpProtocol_V8.Constants.EPayloadType.EPCFCmd:
                            CEPCFCmd cpcf = new CEPCFCmd();
                            cpcf.SetEPACommandPayload(cps.PayloadData);
                            // The value is wrapped by _EndPointFilePrefix on both sides: with a
                            // value V the line reads prefix,V_prefix.
                            macrostring = $"{macrostring}{_EndPointFilePrefix},{cpcf.EPCF.EPCF_PV}_{_EndPointFilePrefix}";
                            break;

                        case EPATimpProtocol_V8.Constants.EPayloadType.MCCFCmd:
                            CMCCFCmd mccf = new CMCCFCmd();
                            mccf.SetEPACommandPayload(cps.PayloadData);
                            // Unlike the EPCF and MTCF forms, this line has no trailing underscore
                            // suffix, only MCCF, and the value.
                            macrostring = macrostring + $"MCCF," + mccf.MCCF.MCCF_PV;
                            break;

                        case EPATimpProtocol_V8.Constants.EPayloadType.MTCFCmd:
                            CMTCFCmd mtcf = new CMTCFCmd();
                            mtcf.SetEPACommandPayload(cps.PayloadData);
                            // With a value abc this gives MTCF,abc_MTCF.
                            macrostring = $"{macrostring}MTCF,{mtcf.MTCF.MTCF_PV}_MTCF";
                            break;

                        case EPATimpProtocol_V8.Constants.EPayloadType.ROOMCmd:
                            CROOMCmd room = new CROOMCmd();
                            room.SetEPACommandPayload(cps.PayloadData);
                            // Only ROOM_V1 and ROOM_V2 are written here and no trailing commas are
                            // removed, whereas GetRoomMacroString writes V1 to V4 and trims.
                            macrostring = $"{macrostring}{_RoomSettingsPrefix},{room.ROOM.ROOM_RN},{room.ROOM.ROOM_OPT},{room.ROOM.ROOM_V1},{room.ROOM.ROOM_V2}";
                            break;

                        default:
                            // An unhandled payload type marks the whole result as failed but does
                            // not stop the loop.
                            status = false;
                            break;
                    }
                    // The line break is added after every packet, so an unhandled packet leaves an
                    // empty line.
                    macrostring = $"{macrostring}{Environment.NewLine}";
                    cps.Dispose();
                }
            }
            else
            {
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Builds one relative-set macro line, replacing macrostring, from the EPR command that
        /// CommandConverter fills from robj and VTable; every form ends in ,R. Always returns true.
        /// </summary>
        private bool GetSetRelMacroString(CSetRelativeValueCmd robj, ref string macrostring, bool stripPrefix)
        {
            bool status = true;
            CEPRCmd epobj = new CEPRCmd();

            CommandConverter.CopySetRelativeValueCmdToEPRCmd(robj, ref epobj, VTable);

            // stripPrefix only drops the leading EP, field of the endpoint form; for example type
            // T, number 2, block 1, parameter 3 and value -6 give T,2,1,3,-6,R instead of
            // EP,T,2,1,3,-6,R.
            if (stripPrefix)
            {
                macrostring = $"{epobj.EPR.EPR_EPT},{epobj.EPR.EPR_EPN},{epobj.EPR.EPR_BN},{epobj.EPR.EPR_PN},{epobj.EPR.EPR_PV},R";
            }
            else
            {
                macrostring = $"EP,{epobj.EPR.EPR_EPT},{epobj.EPR.EPR_EPN},{epobj.EPR.EPR_BN},{epobj.EPR.EPR_PN},{epobj.EPR.EPR_PV},R";
            }

            // A non-empty group name replaces the endpoint type and number and overwrites the
            // string built above; this group form keeps the EP, prefix whatever stripPrefix is.
            if (epobj.EPR.EPR_GN != string.Empty)
            {
                macrostring = $"EP,{epobj.EPR.EPR_GN},{epobj.EPR.EPR_BN},{epobj.EPR.EPR_PN},{epobj.EPR.EPR_PV},R";
            }

            return status;
        }

        /// <summary>
        /// Converts robj to EPA packets only to learn the payload type; the macro text itself is
        /// built from robj through the local Copy methods or PropertyMap, not from the packet
        /// bytes. A successful conversion that yields no packets makes bytestream[0] throw
        /// ArgumentOutOfRangeException. Returns the conversion status.
        /// </summary>
        private bool GetSetValueMacroString(CSetValueCmd robj, ref string macrostring, bool stripPrefix)
        {
            bool status = false;
            List<byte[]> bytestream;
            bool isRawVoice;

            status = CommandConverter.ConvertToEPA(robj, out bytestream, VTable, out isRawVoice);
            if (status)
            {
                EPATimp2RoomR_V9.CommPacketStruct cps = new EPATimp2RoomR_V9.CommPacketStruct(Kernel);

                // Only the first packet is parsed; any further packets do not affect the result.
                cps.SetDataFromStream(bytestream[0]);
                switch ((EPATimpProtocol_V8.Constants.EPayloadType)cps.CommandType)
                {
                    case EPATimpProtocol_V8.Constants.EPayloadType.WAITCmd:
                        CWAITCmd wcmd = new CWAITCmd();
                        CopySetValueCmdToWAITCmd(robj, ref wcmd);
                        // The WAIT line is the wait prefix and the delay that
                        // CopySetValueCmdToWAITCmd parses from ObjectData.
                        macrostring = $"{_WaitPrefix},{wcmd.WAIT.WAIT_DLY}";
                        break;

                    case EPATimpProtocol_V8.Constants.EPayloadType.EPCmd:
                        Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>,
                       uint, uint> epitym = new Tuple<Tuple<EDataType, EDataType,
                                EDataType, EDataType, EDataType>, uint, uint>
                                (PropertyMap.GetTypeListFromLocationID(robj.LocationID),
                                (uint)robj.ObjectIndex, robj.PropertyID);

                        // The lookup key is the unit location's type list (as CopySetValueCmdToEPCmd
                        // keys it; the room location names the endpoint), the object index and the
                        // property ID. Item2 and Item3 of the result are written as the block and
                        // parameter numbers.
                        Tuple<uint, uint, uint> epaprop = PropertyMap.PropMap[epitym];
                        // The endpoint name comes from the room location, while the property
                        // lookup above uses the unit location.
                        string epaname = E2RCommon.GetNameFromLocationID(robj.RoomLocationID, Kernel);

                        // stripPrefix drops only the leading _EndPointPrefix field; for example
                        // name N, block 4, parameter 7 and data 10 give N,4,7,10.
                        if (stripPrefix)
                        {
                            macrostring = $"{epaname},{epaprop.Item2},{epaprop.Item3},{robj.ObjectData}";
                        }
                        else
                        {
                            macrostring = $"{_EndPointPrefix},{epaname},{epaprop.Item2},{epaprop.Item3},{robj.ObjectData}";
                        }

                        break;

                    case EPATimpProtocol_V8.Constants.EPayloadType.GGMICCmd:
                        CGGMICCmd gcmd = new CGGMICCmd();
                        CopySetValueCmdToGGMICCmd(robj, ref gcmd);

                        // PN picks the sequence prefix: 2, 1 and 4 each have a form, and any other
                        // PN, 3 included, leaves macrostring as the caller passed it while status
                        // stays true.
                        if (gcmd.GGMIC.GGMIC_PN == 2)
                        {
                            macrostring = $"{_GatingGroupFirstMicSequence},{gcmd.GGMIC.GGMIC_GGN},{gcmd.GGMIC.GGMIC_PV}";
                        }
                        else if (gcmd.GGMIC.GGMIC_PN == 1)
                        {
                            macrostring = $"{_GatingGroupMaxMicsSequence},{gcmd.GGMIC.GGMIC_GGN},{gcmd.GGMIC.GGMIC_PV}";
                        }
                        else if (gcmd.GGMIC.GGMIC_PN == 4)
                        {
                            macrostring = $"{_GatingGroupNOMSequence},{gcmd.GGMIC.GGMIC_GGN},{gcmd.GGMIC.GGMIC_PV}";
                        }

                        break;

                    default:
                        // Any other payload type is passed with its name to E2RCommon.LogAndThrow
                        // at debug level.
                        E2RCommon.LogAndThrow(ELogLevels.Debug, $"EPayloadType {(EPATimpProtocol_V8.Constants.EPayloadType)cps.CommandType} not implemented for SetValue");
                        break;
                }

                cps.Dispose();
            }
            else
            {
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Fills a GGMIC command from robj. The group number is the room's ObjectIndex plus one, so
        /// a room at index 0 becomes group 1, and the room is looked up only in
        /// Kernel.PhysicalRooms[0]. The PropertyMap key here is built from RoomLocationID, unlike
        /// the EP branch of GetSetValueMacroString which keys on LocationID; Item2 and Item3 become
        /// BN and PN. Each length field is the character count of the string set just before it.
        /// </summary>
        internal void CopySetValueCmdToGGMICCmd(CSetValueCmd robj, ref CGGMICCmd eobj)
        {
            CBaseObject room;
            uint roomnum;
            
            // get room
            room = (CBaseObject)Kernel.PhysicalRooms[0].GetRoomObject(robj.RoomLocationID);
            roomnum = room.ObjectIndex;

            Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> epitym =
                                new Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint>
                                (PropertyMap.GetTypeListFromLocationID(robj.RoomLocationID),
                                (uint)robj.ObjectIndex, robj.PropertyID);

            Tuple<uint, uint, uint> epaprop = PropertyMap.PropMap[epitym];

            eobj.GGMIC.GGMIC_GGN = roomnum + 1;
            eobj.GGMIC.GGMIC_BN = epaprop.Item2;
            eobj.GGMIC.GGMIC_PN = epaprop.Item3;
            // PN must already be set here, because it selects how GetDataForGatingGroup formats
            // the value.
            eobj.GGMIC.GGMIC_PV = GetDataForGatingGroup(Kernel, eobj.GGMIC.GGMIC_PN, robj.ObjectData);
            eobj.GGMIC.GGMIC_PVL = eobj.GGMIC.GGMIC_PV.Length;
            eobj.GGMIC.GGMIC_MSG = robj.Message;
            eobj.GGMIC.GGMIC_MSGL = eobj.GGMIC.GGMIC_MSG.Length;
        }

        /// <summary>
        /// Formats a gating-group value by parameter number. pn is converted with Convert.ToByte,
        /// which throws OverflowException outside 0 to 255. PN 1 writes value as it is; 2 and 4
        /// convert it to a byte first, so 3.7 becomes 4 and 300 throws; 3 unboxes value as a uint,
        /// which throws InvalidCastException for any other boxed type, and passes it to
        /// GetLastMicProperty with empty strings. Any other PN returns an empty string.
        /// </summary>
        private string GetDataForGatingGroup(CKernel kernel, decimal pn, object value)
        {
            string rv = String.Empty;

            switch (Convert.ToByte(pn))
            {
                case 1: // Max Mics
                    rv = $"{value}";
                    break;

                case 2: // First Mic Sequence
                    rv = $"{Convert.ToByte(value)}";
                    break;

                case 3: // LastMic
                    rv = GetLastMicProperty(String.Empty, String.Empty, (uint)value);
                    break;

                case 4: // NOM
                    rv = $"{Convert.ToByte(value)}";
                    break;
            }
            return rv;
        }

        void CopySetValueCmdToWAITCmd(CSetValueCmd robj, ref CWAITCmd eobj)
        {
            // Convert.ToDecimal accepts numeric values or numeric text in the current culture; a
            // null ObjectData gives 0 and non-numeric text throws FormatException.
            eobj.WAIT.WAIT_DLY = Convert.ToDecimal(robj.ObjectData);
        }

        /// <summary>
        /// Builds one FILTER macro line, replacing macrostring, from the filter command that
        /// CommandConverter fills from robj and VTable; the five values follow in the order FN, FE,
        /// FT, FCY, GAIN. Always returns true.
        /// </summary>
        private bool GetShelvingMacroString(CShelvingFilterCmd robj, ref string macrostring)
        {
            bool status = true;
            CFILTERCmd filtercmd = new CFILTERCmd();

            CommandConverter.CopyShelvingFilterCmdToFILTERCmd(robj, ref filtercmd, VTable);

            string filtervalues = $"{filtercmd.FILTER.FILTER_FN},{filtercmd.FILTER.FILTER_FE},{filtercmd.FILTER.FILTER_FT},{filtercmd.FILTER.FILTER_FCY},{filtercmd.FILTER.FILTER_GAIN}";

            // With no group name the filter is addressed by endpoint type and number; otherwise
            // the group name alone stands in their place, so the line has one field fewer.
            if (filtercmd.FILTER.FILTER_GN == string.Empty)
            {
                macrostring = $"{_FilterPrefix},{filtercmd.FILTER.FILTER_EPT},{filtercmd.FILTER.FILTER_EPN},{filtervalues}";
            }
            else
            {
                macrostring = $"{_FilterPrefix},{filtercmd.FILTER.FILTER_GN},{filtervalues}";
            }

            return status;
        }

        /// <summary>
        /// Fills a FACTORYDEFAULT command with device name * and the command's message, then lets
        /// that command write the macro text with _FactoryDefaultPrefix and two zero arguments.
        /// Always returns true.
        /// </summary>
        private bool GetDefaultMacroString(CSystemDefaultCmd robj, ref string macrostring)
        {
            bool status = true;
            CFACTORYDEFAULTCmd fdcmd = new CFACTORYDEFAULTCmd();

            CopySystemDefaultCmdToFACTORYDEFAULTCmd(robj, ref fdcmd, "*");

            fdcmd.FACTORYDEFAULT.GetEPAMacroString(_FactoryDefaultPrefix, 0, 0, ref macrostring);

            return status;
        }

        /// <summary>
        /// Builds RESET followed by the BXN field of the command E2RCommon fills from robj,
        /// replacing macrostring; always returns true.
        /// </summary>
        private bool GetResetMacroString(CSystemResetCmd robj, ref string macrostring)
        {
            bool status = true;
            CRESETCmd rstcmd = new CRESETCmd();

            E2RCommon.CopySystemResetCmdToRESETCmd(robj, ref rstcmd);

            macrostring = $"RESET,{rstcmd.RESET.RESET_BXN}";

            return status;
        }

        /// <summary>
        /// Copies the device name and the message into the command, each followed by its character
        /// count, so device name * gives BXNL 1. Both strings must be non-null for the Length
        /// reads.
        /// </summary>
        internal void CopySystemDefaultCmdToFACTORYDEFAULTCmd(CSystemDefaultCmd robj, ref CFACTORYDEFAULTCmd eobj, string deviceName)
        {
            eobj.FACTORYDEFAULT.FACTORYDEFAULT_BXN = deviceName;
            eobj.FACTORYDEFAULT.FACTORYDEFAULT_BXNL = eobj.FACTORYDEFAULT.FACTORYDEFAULT_BXN.Length;
            eobj.FACTORYDEFAULT.FACTORYDEFAULT_MSG = robj.Message;
            eobj.FACTORYDEFAULT.FACTORYDEFAULT_MSGL = eobj.FACTORYDEFAULT.FACTORYDEFAULT_MSG.Length;
        }

        /// <summary>
        /// Writes the room prefix and all six ROOM fields, then removes trailing commas so empty
        /// trailing values leave no empty fields: RN 1, OPT 2, V1 5 and V2 to V4 empty give
        /// prefix,1,2,5. Empty values between filled ones remain, as in 1,2,,7. Always returns
        /// true.
        /// </summary>
        private bool GetRoomMacroString(CROOMCmd eobj, ref string macrostring)
        {
            macrostring = $"{_RoomSettingsPrefix},{eobj.ROOM.ROOM_RN},{eobj.ROOM.ROOM_OPT},{eobj.ROOM.ROOM_V1},{eobj.ROOM.ROOM_V2},{eobj.ROOM.ROOM_V3},{eobj.ROOM.ROOM_V4}";
            while (macrostring[macrostring.Length - 1] == ',')
            {
                // Trim removes every comma from both ends at once, so the loop ends after one
                // pass.
                macrostring = macrostring.Trim(',');
            }
            return true;
        }
        
        /// <summary>
        /// Lists the configuration names of every available subroom in every physical room, in
        /// traversal order; names are not deduplicated, so a name used in two subrooms appears
        /// twice.
        /// </summary>
        private List<string> GetConfigPresetKeys()
        {
            List<string> configToplevelrefs = new List<string>();

            foreach (CPhysicalRoom physRoom in Kernel.PhysicalRooms)
            {
                foreach (var subroom in physRoom.Subrooms)
                {
                    if (subroom.IsAvailable == true)
                    {
                        foreach (var cfg in subroom.Configurations)
                        {
                            configToplevelrefs.Add(cfg.Name);
                        }
                    }
                }
            }

            return configToplevelrefs;
        }

        private List<string> GetGpioKeys()
        {
            List<string> gpioReferences = new List<string>();

            return gpioReferences;
        }

        /// <summary>
        /// Writes a processing block's settings with base prefix 9 and the block ID. configString
        /// itself is passed to each sub-block, unlike the telco and user agent writers that hand
        /// each block an empty string and append its result. The calls run level, delay,
        /// compressor, filters 1 to 15, FBE_INIT, nodes 1 to 16 and then FBE, and that is the order
        /// in which the blocks receive the string.
        /// </summary>
        private void WriteProcBlockProperties(CTIMP013Processing obj, ref string configString)
        {
            string baseProps = $"9,{obj.ID},";   

            obj.TIMP013ProcessingLEVEL.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingDELAY.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingCOMPRESSOR.GetEPAConfigString(baseProps, ref configString);
            
            obj.TIMP013ProcessingFILTER_1.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFILTER_2.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFILTER_3.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFILTER_4.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFILTER_5.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFILTER_6.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFILTER_7.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFILTER_8.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFILTER_9.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFILTER_10.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFILTER_11.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFILTER_12.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFILTER_13.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFILTER_14.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFILTER_15.GetEPAConfigString(baseProps, ref configString);

            obj.TIMP013ProcessingFBE_INIT.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFBE_NODE_1.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFBE_NODE_2.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFBE_NODE_3.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFBE_NODE_4.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFBE_NODE_5.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFBE_NODE_6.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFBE_NODE_7.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFBE_NODE_8.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFBE_NODE_9.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFBE_NODE_10.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFBE_NODE_11.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFBE_NODE_12.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFBE_NODE_13.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFBE_NODE_14.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFBE_NODE_15.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFBE_NODE_16.GetEPAConfigString(baseProps, ref configString);
            obj.TIMP013ProcessingFBE.GetEPAConfigString(baseProps, ref configString);
        }

        /// <summary>
        /// Gathers the keys of the 26 endpoint collections into one list; Distinct makes a name
        /// found in more than one collection occur once in the result.
        /// </summary>
        private List<String> GetEndPointKeys()
        {
            List<String> EndpointRefs = new List<String>();

            EndpointRefs.AddRange(_Bma2Microphones.Keys.ToList());
            EndpointRefs.AddRange(_BmaCTMicrophones.Keys.ToList());
            EndpointRefs.AddRange(_BmaCTSpeakers.Keys.ToList());
            EndpointRefs.AddRange(_Bma360Microphones.Keys.ToList());
            EndpointRefs.AddRange(_Bma360Speakers.Keys.ToList());
            EndpointRefs.AddRange(_BmaCTHMicrophones.Keys.ToList());
            EndpointRefs.AddRange(_BmaCTHSpeakers.Keys.ToList());
            EndpointRefs.AddRange(_DialogMicrophones.Keys.ToList());
            EndpointRefs.AddRange(_UsbExpRxs.Keys.ToList());
            EndpointRefs.AddRange(_UsbExpTxs.Keys.ToList());
            EndpointRefs.AddRange(_Microphones.Keys.ToList());
            EndpointRefs.AddRange(_TelcoRxs.Keys.ToList());
            EndpointRefs.AddRange(_TelcoTxs.Keys.ToList());
            EndpointRefs.AddRange(_VoipRxs.Keys.ToList());
            EndpointRefs.AddRange(_VoipTxs.Keys.ToList());
            EndpointRefs.AddRange(_Outputs.Keys.ToList());
            EndpointRefs.AddRange(_Speakers.Keys.ToList());
            EndpointRefs.AddRange(_ProcBlocks.Keys.ToList());
            EndpointRefs.AddRange(_Faders.Keys.ToList());
            EndpointRefs.AddRange(_UsbRxs.Keys.ToList());
            EndpointRefs.AddRange(_UsbTxs.Keys.ToList());
            EndpointRefs.AddRange(_VirtualRefs.Keys.ToList());
            EndpointRefs.AddRange(_UserAgents.Keys.ToList());
            EndpointRefs.AddRange(_SRMicrophones.Keys.ToList());
            EndpointRefs.AddRange(_DanteRxs.Keys.ToList());
            EndpointRefs.AddRange(_DanteTxs.Keys.ToList());

            return EndpointRefs.Distinct().ToList();
        }

        /// <summary>
        /// Writes the user agent SETTINGS block with base prefix 20 and the agent ID into a fresh
        /// string, then appends that string to configstring.
        /// </summary>
        private void WriteUserAgentProperties(ref string configstring, CTIMP014User_Agent eobj)
        {
            string baseProps = $"20,{eobj.ID},";
            string endpoint = string.Empty;

            eobj.TIMP014User_AgentSETTINGS.GetEPAConfigString(baseProps, ref endpoint);
            configstring += endpoint;
        }

        /// <summary>
        /// Writes six Telco_Rx blocks, LEVEL, SETTINGS, NC, EC, CE and ALC in that order, each with
        /// base prefix 3 and the object ID.
        /// </summary>
        private void WriteTelcoProperties(ref string configstring, CTIMP013Telco_Rx eobj)
        {
            string baseProps = $"3,{eobj.ID},";
            string endpoint = string.Empty;

            eobj.TIMP013Telco_RxLEVEL.GetEPAConfigString(baseProps, ref endpoint);
            configstring += endpoint;

            // endpoint is reset before each block so configstring receives only that block's text
            // and no repeat of earlier blocks, even where a block adds to the string it is given.
            endpoint = string.Empty;
            eobj.TIMP013Telco_RxSETTINGS.GetEPAConfigString(baseProps, ref endpoint);
            configstring += endpoint;

            endpoint = string.Empty;
            eobj.TIMP013Telco_RxNC.GetEPAConfigString(baseProps, ref endpoint);
            configstring += endpoint;

            endpoint = string.Empty;
            eobj.TIMP013Telco_RxEC.GetEPAConfigString(baseProps, ref endpoint);
            configstring += endpoint;

            endpoint = string.Empty;
            eobj.TIMP013Telco_RxCE.GetEPAConfigString(baseProps, ref endpoint);
            configstring += endpoint;

            endpoint = string.Empty;
            eobj.TIMP013Telco_RxALC.GetEPAConfigString(baseProps, ref endpoint);
            configstring += endpoint;
        }

        /// <summary>
        /// Dispatches on the runtime type's simple name, so only these exact class names match and
        /// a subclass falls to the default case. Each matched object writes its config text, with
        /// no base prefix passed from here, into a fresh string that is appended to configstring
        /// once after the switch. A null eobj throws NullReferenceException at GetType.
        /// </summary>
        private void GetEPAConfigString(object eobj, ref string configstring)
        {
            Type epaobjtype = eobj.GetType();
            string endpoint = string.Empty;

            switch (epaobjtype.Name)
            {
                case "CTIMP013Microphone":
                    CTIMP013Microphone cmic = (CTIMP013Microphone)eobj;
                    cmic.GetEPAConfigString(ref endpoint);
                    break;

                case "CHUD001Input_Line":
                    CHUD001Input_Line inputline = (CHUD001Input_Line)eobj;
                    inputline.GetEPAConfigString(ref endpoint);
                    break;

                case "CTIMP013Telco_Tx":
                    CTIMP013Telco_Tx telcotx = (CTIMP013Telco_Tx)eobj;
                    telcotx.GetEPAConfigString(ref endpoint);
                    break;

                case "CTIMP014VoIP_Rx":
                    CTIMP014VoIP_Rx voiprx = (CTIMP014VoIP_Rx)eobj;
                    voiprx.GetEPAConfigString(ref endpoint);
                    break;

                case "CTIMP014VoIP_Tx":
                    CTIMP014VoIP_Tx voiptx = (CTIMP014VoIP_Tx)eobj;
                    voiptx.GetEPAConfigString(ref endpoint);
                    break;

                case "CTIMP013Output_Line":
                    CTIMP013Output_Line outputline = (CTIMP013Output_Line)eobj;
                    outputline.GetEPAConfigString(ref endpoint);
                    break;

                case "CTIMP017Speaker":
                    CTIMP017Speaker speaker = (CTIMP017Speaker)eobj;
                    speaker.GetEPAConfigString(ref endpoint);
                    break;

                case "CTIMP013Fader":
                    CTIMP013Fader fader = (CTIMP013Fader)eobj;
                    fader.GetEPAConfigString(ref endpoint);
                    break;

                case "CTIMP013Beamforming_Mic":
                    CTIMP013Beamforming_Mic beamforming_mic = (CTIMP013Beamforming_Mic)eobj;
                    beamforming_mic.GetEPAConfigString(ref endpoint);
                    break;


                case "CTIMP013USB_Rx":
                    CTIMP013USB_Rx usbrx = (CTIMP013USB_Rx)eobj;
                    usbrx.GetEPAConfigString(ref endpoint);
                    break;

                case "CTIMP013USB_Tx":
                    CTIMP013USB_Tx usbtx = (CTIMP013USB_Tx)eobj;
                    usbtx.GetEPAConfigString(ref endpoint);
                    break;

                case "CTIMP013Virtual_Reference":
                    CTIMP013Virtual_Reference vref = (CTIMP013Virtual_Reference)eobj;
                    vref.GetEPAConfigString(ref endpoint);
                    break;

                case "CTIMP018SRMicrophone":
                    CTIMP018SRMicrophone srmic = (CTIMP018SRMicrophone)eobj;
                    srmic.GetEPAConfigString(ref endpoint);
                    break;

                case "CTIMP013Dante_Rx":
                    CTIMP013Dante_Rx danterx = (CTIMP013Dante_Rx)eobj;
                    danterx.GetEPAConfigString(ref endpoint);
                    break;

                case "CTIMP013Dante_Tx":
                    CTIMP013Dante_Tx dantetx = (CTIMP013Dante_Tx)eobj;
                    dantetx.GetEPAConfigString(ref endpoint);
                    break;

                case "CTIMP013D20Microphone":
                    CTIMP013D20Microphone d20m = (CTIMP013D20Microphone)eobj;
                    d20m.GetEPAConfigString(ref endpoint);
                    break;

                case "CTIMP013USB_Exp_Rx":
                    CTIMP013USB_Exp_Rx usbexprx = (CTIMP013USB_Exp_Rx)eobj;
                    usbexprx.GetEPAConfigString(ref endpoint);
                    break;

                case "CTIMP013USB_Exp_Tx":
                    CTIMP013USB_Exp_Tx usbexptx = (CTIMP013USB_Exp_Tx)eobj;
                    usbexptx.GetEPAConfigString(ref endpoint);
                    break;

                case "CTIMP013D20Microphone_Exp":
                    CTIMP013D20Microphone_Exp d20me = (CTIMP013D20Microphone_Exp)eobj;
                    d20me.GetEPAConfigString(ref endpoint);
                    break;

                case "CTIMP013USB_Exp":
                    CTIMP013USB_Exp usbexp = (CTIMP013USB_Exp)eobj;
                    usbexp.GetEPAConfigString(ref endpoint);
                    break;

                case "CTIMP013GPIO_Exp":
                    CTIMP013GPIO_Exp gpioexp = (CTIMP013GPIO_Exp)eobj;
                    gpioexp.GetEPAConfigString(ref endpoint);
                    break;

                case "CHUD001Mobile_Rx":
                    CHUD001Mobile_Rx mobilerx = (CHUD001Mobile_Rx)eobj;
                    mobilerx.GetEPAConfigString(ref endpoint);
                    break;

                case "CHUD001Mobile_Tx":
                    CHUD001Mobile_Tx mobiletx = (CHUD001Mobile_Tx)eobj;
                    mobiletx.GetEPAConfigString(ref endpoint);
                    break;

                case "CHUD001HMicrophone":
                    CHUD001HMicrophone hmicrophone = (CHUD001HMicrophone)eobj;
                    hmicrophone.GetEPAConfigString(ref endpoint);
                    break;

                case "CHUD001HProcessing":
                    CHUD001HProcessing hprocessing = (CHUD001HProcessing)eobj;
                    hprocessing.GetEPAConfigString(ref endpoint);
                    break;

                case "CHUD001HOutput_Line":
                    CHUD001HOutput_Line houtput = (CHUD001HOutput_Line)eobj;
                    houtput.GetEPAConfigString(ref endpoint);
                    break;

                case "CHUD001HSpeaker":
                    CHUD001HSpeaker hspeaker = (CHUD001HSpeaker)eobj;
                    hspeaker.GetEPAConfigString(ref endpoint);
                    break;

                case "CHUD001Bluetooth_Exp_Rx":
                    CHUD001Bluetooth_Exp_Rx blueexprx = (CHUD001Bluetooth_Exp_Rx)eobj;
                    blueexprx.GetEPAConfigString(ref endpoint);
                    break;

                case "CHUD001Bluetooth_Exp_Tx":
                    CHUD001Bluetooth_Exp_Tx blueexptx = (CHUD001Bluetooth_Exp_Tx)eobj;
                    blueexptx.GetEPAConfigString(ref endpoint);
                    break;

                case "CHUD001Bluetooth_Exp":
                    CHUD001Bluetooth_Exp blueexp = (CHUD001Bluetooth_Exp)eobj;
                    blueexp.GetEPAConfigString(ref endpoint);
                    break;

                case "CTIMP013CT_Beamforming_Mic":
                    CTIMP013CT_Beamforming_Mic ctb_mic = (CTIMP013CT_Beamforming_Mic)eobj;
                    ctb_mic.GetEPAConfigString(ref endpoint);
                    break;

                case "CTIMP013CT_Beamforming_Speaker":
                    CTIMP013CT_Beamforming_Speaker ctb_speaker = (CTIMP013CT_Beamforming_Speaker)eobj;
                    ctb_speaker.GetEPAConfigString(ref endpoint);
                    break;

                case "CTIMP013Bma360_Mic":
                    CTIMP013Bma360_Mic bma360_mic = (CTIMP013Bma360_Mic)eobj;
                    bma360_mic.GetEPAConfigString(ref endpoint);
                    break;

                case "CTIMP013Bma360_Speaker":
                    CTIMP013Bma360_Speaker bma360_speaker = (CTIMP013Bma360_Speaker)eobj;
                    bma360_speaker.GetEPAConfigString(ref endpoint);
                    break;

                case "CHUD001CTH_Beamforming_Mic":
                    CHUD001CTH_Beamforming_Mic ctb_hmic = (CHUD001CTH_Beamforming_Mic)eobj;
                    ctb_hmic.GetEPAConfigString(ref endpoint);
                    break;

                case "CHUD001CTH_Beamforming_Speaker":
                    CHUD001CTH_Beamforming_Speaker ctb_hspeaker = (CHUD001CTH_Beamforming_Speaker)eobj;
                    ctb_hspeaker.GetEPAConfigString(ref endpoint);
                    break;

                default:
                    // Types not listed are passed with their name to LogAndThrow at debug level.
                    E2RCommon.LogAndThrow(ELogLevels.Debug, $"Unknown object type {epaobjtype.Name}");
                    break;
            }

            // Appending once here means each case only has to fill endpoint.
            configstring += endpoint;
        }

        /// <summary>
        /// Formats one matrix entry as input endpoint type and number, output endpoint type and
        /// number, then CPE, CPAT and CPAV, ending with a line break so entries can be
        /// concatenated; input T1,3 and output T2,5 give T1,3,T2,5 followed by the three CP fields.
        /// </summary>
        private string GetEPAMatrixString(CMTX eobj)
        {
            string inmatrix = $"{eobj.MTX_EPTI},{eobj.MTX_EPNI},";
            string outmatrix = $"{eobj.MTX_EPTO},{eobj.MTX_EPNO},";
            return $"{inmatrix}{outmatrix}{eobj.MTX_CPE},{eobj.MTX_CPAT},{eobj.MTX_CPAV}{Environment.NewLine}";

        }
    }
}
