/*
 * Builds one-line, comma-separated macro text for room commands and writes it into the caller's
 * ref string. Most builders follow one pattern. They copy the incoming command into an EPA-side
 * command object, through CommandConverter or a local Copy method, and then print its fields after
 * a prefix. A group name picks the short form; otherwise endpoint type and number are printed.
 * GetValue takes another path: it encodes the command to EPA packets, parses the first packet and
 * picks a decoder by payload type. GetEPTFromLocationID and GetEPTFromDataType turn a room
 * location into a numeric endpoint type, with 65535 as the fallback.
 */
using System;
using System.Collections.Generic;
using C1Logger;
using System.Linq.Expressions;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        #region Instance methods

        #region Private methods

        /// <summary>
        /// An empty FILTER_GN gives the endpoint form "prefix,EPT,EPN,FN,FE". A non-empty one gives
        /// "prefix,GN,FN,FE", where the group name stands in for both endpoint fields. Clearing
        /// carries only FN and FE after the address.
        /// </summary>
        private bool GetClearFilterMacroString(DmsProtocol_V1.CClearFilterCmd robj, ref string macrostring)
        {
            bool result = true;
            EPATimpProtocol_V8.CFILTERCmd eobj = new EPATimpProtocol_V8.CFILTERCmd();
            CommandConverter.CopyClearFilterCmdToFILTERCmd(robj, ref eobj, VTable);
            string restofstring = eobj.FILTER.FILTER_FN + "," + eobj.FILTER.FILTER_FE;
            // Only an exact empty string selects the endpoint form; any other value, null
            // included, takes the group-name branch.
            if (eobj.FILTER.FILTER_GN == string.Empty)
            {
                macrostring = $"{_FilterPrefix},{eobj.FILTER.FILTER_EPT},{eobj.FILTER.FILTER_EPN},{restofstring}";
            }
            else
            {
                macrostring = $"{_FilterPrefix},{eobj.FILTER.FILTER_GN},{restofstring}";
            }
            return result;
        }

        /// <summary>
        /// The command object is not read; the whole line is the clear-matrix prefix.
        /// </summary>
        private bool GetClearMatrixMacroString(DmsProtocol_V1.CClearMatrixCmd robj, ref string macrostring)
        {
            bool result = true;
            macrostring = _ClearMatrixPrefix;
            return result;
        }

        /// <summary>
        /// Uses the same group-or-endpoint addressing as the other filters, followed by seven
        /// fields in the fixed order FN, FE, FT, FCY, SLOPE, SFT, BW.
        /// </summary>
        private bool GetCrossoverMacroString(DmsProtocol_V1.CCrossoverFilterCmd robj, ref string macrostring)
        {
            bool result = true;
            EPATimpProtocol_V8.CFILTERCmd eobj = new EPATimpProtocol_V8.CFILTERCmd();
            CommandConverter.CopyCrossoverFilterCmdToFILTERCmd(robj, ref eobj, VTable);
            string restofstring = $"{eobj.FILTER.FILTER_FN},{eobj.FILTER.FILTER_FE},{eobj.FILTER.FILTER_FT},{eobj.FILTER.FILTER_FCY},{eobj.FILTER.FILTER_SLOPE},{eobj.FILTER.FILTER_SFT},{eobj.FILTER.FILTER_BW}";
            if (eobj.FILTER.FILTER_GN == string.Empty)
            {
                macrostring = $"{_FilterPrefix},{eobj.FILTER.FILTER_EPT},{eobj.FILTER.FILTER_EPN},{restofstring}";
            }
            else
            {
                macrostring = $"{_FilterPrefix},{eobj.FILTER.FILTER_GN},{restofstring}";
            }
            return result;
        }

        /// <summary>
        /// Returns false, leaving macrostring unchanged, when ConvertToEPA fails. Otherwise it
        /// reads only the first encoded packet and formats the reply by its payload type. A type
        /// with no case is logged and thrown rather than returned as false.
        /// </summary>
        private bool GetGetValueMacroString(DmsProtocol_V1.CGetValueCmd robj, ref string macrostring)
        {
            bool result = true;
            List<byte[]> cmds;
            bool roomrencodingresult = CommandConverter.ConvertToEPA(robj, out cmds, VTable, out bool bForceCommandOutput, true);
            if (roomrencodingresult)
            {
                // The packet wrapper parses the raw bytes of cmds[0]; its CommandType is then read
                // as an EPA payload type, and PayloadData feeds the matching command object.
                EPATimp2RoomR_V9.CommPacketStruct cmdpacketstruct = new EPATimp2RoomR_V9.CommPacketStruct(Kernel);
                cmdpacketstruct.SetDataFromStream(cmds[0]);
                switch ((EPATimpProtocol_V8.Constants.EPayloadType)cmdpacketstruct.CommandType)
                {
                    case EPATimpProtocol_V8.Constants.EPayloadType.BOXCmd:
                        {
                            EPATimpProtocol_V8.CBOXCmd cmpobj = new EPATimpProtocol_V8.CBOXCmd();
                            cmpobj.SetEPACommandPayload(cmdpacketstruct.PayloadData);
                            // The BOX head carries the BXN value after "BOX,", and BN and PN go in
                            // as uint. GetEPAMacroString writes the finished text into
                            // macrostring.
                            cmpobj.BOX.GetEPAMacroString("BOX," + cmpobj.BOX.BOX_BXN, (uint)cmpobj.BOX.BOX_BN, (uint)cmpobj.BOX.BOX_PN, ref macrostring);
                            break;
                        }
                    case EPATimpProtocol_V8.Constants.EPayloadType.EPCmd:
                        {
                            EPATimpProtocol_V8.CEPCmd cepobj = new EPATimpProtocol_V8.CEPCmd();
                            cepobj.SetEPACommandPayload(cmdpacketstruct.PayloadData);
                            // EP_EPN is printed plus one. For example, a payload with EP_EPN 3
                            // produces 4 in the line, while EP_EPT, EP_BN and EP_PN go out
                            // unchanged.
                            macrostring =
                                $"{_EndPointPrefix},{cepobj.EP.EP_EPT},{cepobj.EP.EP_EPN + 1},{cepobj.EP.EP_BN},{cepobj.EP.EP_PN}";
                            break;
                        }

                    case EPATimpProtocol_V8.Constants.EPayloadType.STACKCmd:
                        {
                            EPADravetroProtocol_V8.CSTACKCmd cmpobj = new EPADravetroProtocol_V8.CSTACKCmd();
                            cmpobj.SetEPACommandPayload(cmdpacketstruct.PayloadData);
                            // Unlike BOX, the head is just "STACK," with no name field. The
                            // STACK_BN and STACK_PN values go through Convert.ToUInt32, so the
                            // conversion throws if a value cannot fit.
                            cmpobj.STACK.GetEPAMacroString("STACK,", Convert.ToUInt32(cmpobj.STACK.STACK_BN), Convert.ToUInt32(cmpobj.STACK.STACK_PN), ref macrostring);
                            break;
                        }

                    default:
                        {
                            // LogAndThrow records the unknown payload type at Critical level; the
                            // break runs only if that call returns.
                            E2RCommon.LogAndThrow(ELogLevels.Critical, $"EPayloadType {(EPATimpProtocol_V8.Constants.EPayloadType)cmdpacketstruct.CommandType} not implemented for GetValue");
                            break;
                        }
                }
                cmdpacketstruct.Dispose();
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same group-or-endpoint addressing as the other filters, with four trailing
        /// fields: FN, FE, FT, FCY.
        /// </summary>
        private bool GetHornMacroString(DmsProtocol_V1.CHornFilterCmd robj, ref string macrostring)
        {
            bool result = true;
            EPATimpProtocol_V8.CFILTERCmd eobj = new EPATimpProtocol_V8.CFILTERCmd();
            CommandConverter.CopyHornFilterCmdToFILTERCmd(robj, ref eobj, VTable);
            string restofstring = $"{eobj.FILTER.FILTER_FN},{eobj.FILTER.FILTER_FE},{eobj.FILTER.FILTER_FT},{eobj.FILTER.FILTER_FCY}";
            if (eobj.FILTER.FILTER_GN == string.Empty)
            {
                macrostring = $"{_FilterPrefix},{eobj.FILTER.FILTER_EPT},{eobj.FILTER.FILTER_EPN},{restofstring}";
            }
            else
            {
                macrostring = $"{_FilterPrefix},{eobj.FILTER.FILTER_GN},{restofstring}";
            }
            return result;
        }

        private bool GetDelayMacroString(DmsProtocol_V1.CMacroDelayCmd robj, ref string macrostring)
        { //Assumes DelayTime is in mSec
            // DelayTime is copied straight into WAIT_DLY and emits a single WAIT line with no
            // trailing newline, unlike the per-second variant below.
            bool result = true;
            EPADravetroProtocol_V8.CWAITCmd eobj = new EPADravetroProtocol_V8.CWAITCmd();
            eobj.WAIT.WAIT_DLY = robj.DelayTime;
            macrostring = $"{_WaitPrefix},{eobj.WAIT.WAIT_DLY}";
            return result;
        }

        private bool GetDelaySecMacroString(DmsProtocol_V1.CMacroDelaySecCmd robj, ref string macrostring)
        { //Assumes DelayTime is in Sec
            // Splits the delay into chunks of at most five seconds, one WAIT line each, and ends
            // every line with Environment.NewLine. Example: Delay 12 gives chunks 5, 5 and 2, so
            // three lines. Delay 0 skips the loop and returns true with an empty string.
            bool result = true;
            macrostring = string.Empty;
            ushort rem = robj.Delay;
            while (rem > 0)
            {
                // Picks the smaller of the remaining seconds and 5, so the loop ends once rem
                // reaches 0.
                ushort tmp = rem > 5 ? (ushort)5 : rem;
                EPADravetroProtocol_V8.CWAITCmd eobj = new EPADravetroProtocol_V8.CWAITCmd();
                // The product is cast to ushort, which in unchecked context keeps only the low 16
                // bits if it exceeds 65535.
                eobj.WAIT.WAIT_DLY = (ushort)(tmp * _ConvertToCsvMaxCount); //Convert Seconds to mSec
                macrostring += $"{_WaitPrefix},{eobj.WAIT.WAIT_DLY}{Environment.NewLine}";
                rem = (ushort)(rem - tmp);
            }
            return result;
        }

        private bool GetMatrixMacroString(DmsProtocol_V1.CMatrixCmd robj, ref string macrostring)
        {
            // Returns false without touching macrostring when either side cannot be addressed,
            // that is, when it has no group name and its endpoint type or number is 0. Since &&
            // binds tighter than ||, the test reads as input side missing, or output side missing.
            bool result = true;
            EPATimpProtocol_V8.CMTXCmd eobj = new EPATimpProtocol_V8.CMTXCmd();
            CopyMatrixCmdToMTXCmd(robj, ref eobj);
            if (eobj.MTX.MTX_IG == string.Empty
                && (eobj.MTX.MTX_EPTI == 0 || eobj.MTX.MTX_EPNI == 0)
                || eobj.MTX.MTX_OG == string.Empty
                && (eobj.MTX.MTX_EPTO == 0 || eobj.MTX.MTX_EPNO == 0))
            {
                return false;
            }

            // This endpoint-to-endpoint line is the default and is replaced below when a group
            // name exists. The four forms are: both groups; input group with output endpoint;
            // input endpoint with output group; both endpoints. All of them end with CPE, CPAV,
            // CPAT in that order.
            macrostring = $"{_CrosspointPrefix},{eobj.MTX.MTX_EPTI},{eobj.MTX.MTX_EPNI},{eobj.MTX.MTX_EPTO},{eobj.MTX.MTX_EPNO},{eobj.MTX.MTX_CPE},{eobj.MTX.MTX_CPAV},{eobj.MTX.MTX_CPAT}";

            if (eobj.MTX.MTX_IG != string.Empty && eobj.MTX.MTX_OG != string.Empty)
            {
                macrostring = $"{_CrosspointPrefix},{eobj.MTX.MTX_IG},{eobj.MTX.MTX_OG},{eobj.MTX.MTX_CPE},{eobj.MTX.MTX_CPAV},{eobj.MTX.MTX_CPAT}";
            }
            else if (eobj.MTX.MTX_IG != string.Empty)
            {
                macrostring = $"{_CrosspointPrefix},{eobj.MTX.MTX_IG},{eobj.MTX.MTX_EPTO},{eobj.MTX.MTX_EPNO},{eobj.MTX.MTX_CPE},{eobj.MTX.MTX_CPAV},{eobj.MTX.MTX_CPAT}";
            }
            else if (eobj.MTX.MTX_OG != string.Empty)
            {
                macrostring = $"{_CrosspointPrefix},{eobj.MTX.MTX_EPTI},{eobj.MTX.MTX_EPNI},{eobj.MTX.MTX_OG},{eobj.MTX.MTX_CPE},{eobj.MTX.MTX_CPAV},{eobj.MTX.MTX_CPAT}";
            }
            return result;
        }

        /// <summary>
        /// Resolves the input and output room locations to names and stores each with its length in
        /// the matching L field. It also fills the enable, type and attenuation fields; the
        /// endpoint type and number fields are not set here.
        /// </summary>
        private void CopyMatrixCmdToMTXCmd(DmsProtocol_V1.CMatrixCmd robj, ref EPATimpProtocol_V8.CMTXCmd eobj)
        {
            string name = E2RCommon.GetNameFromLocationID(robj.Crosspoint.InputRoomLocationID, Kernel);
            eobj.MTX.MTX_IG = name;
            eobj.MTX.MTX_IGL = eobj.MTX.MTX_IG.Length;
            name = E2RCommon.GetNameFromLocationID(robj.Crosspoint.OutputRoomLocationID, Kernel);
            eobj.MTX.MTX_OG = name;
            eobj.MTX.MTX_OGL = eobj.MTX.MTX_OG.Length;
            // "." marks the mute state as not used. Otherwise the flag is inverted: Mute 0 gives
            // "1" and any other value gives "0".
            eobj.MTX.MTX_CPE = robj.UseMute == false ? "." : robj.Crosspoint.Mute == 0 ? "1" : "0";
            eobj.MTX.MTX_CPEL = eobj.MTX.MTX_CPE.Length;
            // The crosspoint type comes from E2RCommon.GetCrosspointType and is turned to text
            // through string interpolation.
            eobj.MTX.MTX_CPAT = $"{E2RCommon.GetCrosspointType(robj.Crosspoint.CrosspointType)}";
            eobj.MTX.MTX_CPATL = eobj.MTX.MTX_CPAT.Length;
            // "." marks attenuation as not used. Otherwise the attenuation value is printed by
            // string interpolation, which formats with the current culture.
            eobj.MTX.MTX_CPAV = robj.UseAttenuation == false ? "." : $"{robj.Crosspoint.Attenuation}";
            eobj.MTX.MTX_CPAVL = eobj.MTX.MTX_CPAV.Length;
        }

        /// <summary>
        /// Looks up the room object at the location in the first physical room. If its value at
        /// index 0 is not a string, it drops the last node of the location ID and looks up that
        /// parent, repeating until a string value turns up. It then maps that object's DataType.
        /// Example: nodes [a,b,c] with no string value retry at [a,b]. A missing object returns
        /// 65535, the same value GetEPTFromDataType uses for unmapped types.
        /// </summary>
        private ushort GetEPTFromLocationID(DmsProtocol_V1.CLocationID rmlocID)
        {
            //Get DataType of Room element at the given LocationID
            dynamic childObj = Kernel.PhysicalRooms[0].GetRoomObject(rmlocID);
            if (childObj != null)
            {
                // The cast with "as" gives null both for a null value and for any non-string
                // value, so either case makes the loop climb one level.
                string roomValue = childObj.GetRoomValue(childObj.RoomLocationID, 0u) as string;
                while (roomValue == null)
                {
                    DmsProtocol_V1.CLocationID newRmlocID = new DmsProtocol_V1.CLocationID(childObj.RoomLocationID);
                    //Remove terminal index from rmlocID
                    DmsProtocol_V1.CIDNode[] nodes = newRmlocID.IDNode;
                    // Shrinking the node array by one moves the lookup to the parent location. The
                    // loop expects some ancestor to hold a string value.
                    Array.Resize(ref nodes, nodes.Length - 1);
                    newRmlocID.IDNode = nodes;
                    childObj = Kernel.PhysicalRooms[0].GetRoomObject(newRmlocID);
                    roomValue = childObj.GetRoomValue(childObj.RoomLocationID, 0u) as string;
                }
                // childObj is dynamic, so it is cast to CBaseObject to read DataType statically.
                return GetEPTFromDataType(((DmsProtocol_V1.CBaseObject)childObj).DataType);
            }
            else
            {
                return 65535; //Global Filter
            }

        }

        /// <summary>
        /// Fixed table from room data type to endpoint type number; anything not listed maps to
        /// 65535. Several types share a number, for example GpioA and BatteryBackupItem (3),
        /// AudioOutput and EdgeInput (13), and SpmSensor and DlnxLevel (50). Because of this, the
        /// number alone cannot be mapped back to one data type.
        /// </summary>
        private ushort GetEPTFromDataType(DmsProtocol_V1.Constants.EDataType dataType)
        {
            ushort ept;
            switch (dataType)
            {
                case DmsProtocol_V1.Constants.EDataType.Domain_BatteryBackup:
                    ept = 1;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_GpioA:
                    ept = 3;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_GpioD:
                    ept = 4;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_Pir:
                    ept = 6;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_Relay:
                    ept = 9;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_WallController:
                    ept = 10;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_Return:
                    ept = 5;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_Send:
                    ept = 7;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_Band:
                    ept = 15;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_AudioInput:
                    ept = 14;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_AudioOutput:
                    ept = 13;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_DspExReceiver:
                    ept = 8;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_EdgeInput:
                    ept = 13;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_Auto_Rooms:
                    ept = 36;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_Auto_Elements:
                    ept = 37;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_Auto_Process:
                    ept = 38;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_Auto_Preset:
                    ept = 40;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_Auto_Macro:
                    ept = 2;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_Auto_Schedule:
                    ept = 41;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_Auto_X95Sensor:
                    ept = 39;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_Auto_SpmSensor:
                    ept = 50;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_Auto_DlnxLevel:
                    ept = 50;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_Auto_DlnxTwister:
                    ept = 51;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_NimosX:
                    ept = 33;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_PresetManager:
                    ept = 25;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_SchedulerManager:
                    ept = 26;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_BatteryBackupItem:
                    ept = 3;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_NimosXTimeSignal:
                    ept = 24;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_PackagePlugin:
                    ept = 16;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_NimosXItem:
                    ept = 33;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_Dlnx_Device:
                    ept = 35;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_Dlnx_BlackBox:
                    ept = 28;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_Dlnx_AudioMatrix:
                    ept = 34;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_Dlnx_Crosspoints:
                    ept = 29;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_Dlnx_Log:
                    ept = 30;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_DlnxDevice_Routing:
                    ept = 44;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_DlnxDevice_Discovery:
                    ept = 42;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_DlnxDevice_Hardware:
                    ept = 43;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_DlnxAudioMatrix_Routing:
                    ept = 45;
                    break;

                // Routing and Crosspoint of the audio matrix both map to 45, just as Input and
                // Output below both map to 48.
                case DmsProtocol_V1.Constants.EDataType.Domain_DlnxAudioMatrix_Crosspoint:
                    ept = 45;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_DlnxAudioMatrix_Devices:
                    ept = 47;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_DlnxOutput_Input:
                    ept = 48;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_DlnxOutput_Output:
                    ept = 48;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_DlnxOutput_OutputChannel:
                    ept = 49;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_Dlnx_Meters:
                    ept = 52;
                    break;

                case DmsProtocol_V1.Constants.EDataType.Domain_X95Sensor:
                    ept = 21;
                    break;

                default:
                    ept = 65535;
                    break;
            }
            return ept;
        }

        /// <summary>
        /// Uses the same group-or-endpoint addressing as the other filters, with FN, FE, FT, FCY
        /// and then BW.
        /// </summary>
        private bool GetNotchMacroString(DmsProtocol_V1.CNotchFilterCmd robj, ref string macrostring)
        {
            bool result = true;
            EPATimpProtocol_V8.CFILTERCmd eobj = new EPATimpProtocol_V8.CFILTERCmd();
            CommandConverter.CopyNotchFilterCmdToFILTERCmd(robj, ref eobj, VTable);
            string restofstring = $"{eobj.FILTER.FILTER_FN},{eobj.FILTER.FILTER_FE},{eobj.FILTER.FILTER_FT},{eobj.FILTER.FILTER_FCY},{eobj.FILTER.FILTER_BW}";
            if (eobj.FILTER.FILTER_GN == string.Empty)
            {
                macrostring = $"{_FilterPrefix},{eobj.FILTER.FILTER_EPT},{eobj.FILTER.FILTER_EPN},{restofstring}";
            }
            else
            {
                macrostring = $"{_FilterPrefix},{eobj.FILTER.FILTER_GN},{restofstring}";
            }
            return result;
        }

        /// <summary>
        /// Uses the same group-or-endpoint addressing and the same four trailing fields as the horn
        /// filter: FN, FE, FT, FCY.
        /// </summary>
        private bool GetPassMacroString(DmsProtocol_V1.CPassFilterCmd robj, ref string macrostring)
        {
            bool result = true;
            EPATimpProtocol_V8.CFILTERCmd eobj = new EPATimpProtocol_V8.CFILTERCmd();
            CommandConverter.CopyPassFilterCmdToFILTERCmd(robj, ref eobj, VTable);
            string restofstring = $"{eobj.FILTER.FILTER_FN},{eobj.FILTER.FILTER_FE},{eobj.FILTER.FILTER_FT},{eobj.FILTER.FILTER_FCY}";
            if (eobj.FILTER.FILTER_GN == string.Empty)
            {
                macrostring = $"{_FilterPrefix},{eobj.FILTER.FILTER_EPT},{eobj.FILTER.FILTER_EPN},{restofstring}";
            }
            else
            {
                macrostring = $"{_FilterPrefix},{eobj.FILTER.FILTER_GN},{restofstring}";
            }
            return result;
        }

        /// <summary>
        /// Like the notch line, but with FILTER_GAIN placed between FCY and BW.
        /// </summary>
        private bool GetPeqMacroString(DmsProtocol_V1.CPeqFilterCmd robj, ref string macrostring)
        {
            bool result = true;
            EPATimpProtocol_V8.CFILTERCmd eobj = new EPATimpProtocol_V8.CFILTERCmd();
            CommandConverter.CopyPeqFilterCmdToFILTERCmd(robj, ref eobj, VTable);
            string restofstring = $"{eobj.FILTER.FILTER_FN},{eobj.FILTER.FILTER_FE},{eobj.FILTER.FILTER_FT},{eobj.FILTER.FILTER_FCY},{eobj.FILTER.FILTER_GAIN},{eobj.FILTER.FILTER_BW}";
            if (eobj.FILTER.FILTER_GN == string.Empty)
            {
                macrostring = $"{_FilterPrefix},{eobj.FILTER.FILTER_EPT},{eobj.FILTER.FILTER_EPN},{restofstring}";
            }
            else
            {
                macrostring = $"{_FilterPrefix},{eobj.FILTER.FILTER_GN},{restofstring}";
            }
            return result;
        }

        /// <summary>
        /// The literal "RAMP" is used here instead of a prefix field. A non-empty group name gives
        /// "RAMP,GN,PVG,PVR"; otherwise it gives "RAMP,EPT,EPN,PVG,PVR". RAMP_MSG is filled but not
        /// printed.
        /// </summary>
        private bool GetRampMacroString(DmsProtocol_V1.CRampCmd robj, ref string macrostring)
        {
            bool result = true;
            EPATimpProtocol_V8.CRAMPCmd eobj = new EPATimpProtocol_V8.CRAMPCmd();
            CopyRampCmdToRAMPCmd(robj, ref eobj);
            macrostring = eobj.RAMP.RAMP_GN != string.Empty ?
                $"RAMP,{eobj.RAMP.RAMP_GN},{eobj.RAMP.RAMP_PVG},{eobj.RAMP.RAMP_PVR}" :
                $"RAMP,{eobj.RAMP.RAMP_EPT},{eobj.RAMP.RAMP_EPN},{eobj.RAMP.RAMP_PVG},{eobj.RAMP.RAMP_PVR}";
            return result;
        }

        /// <summary>
        /// Fills the group name and its length from the room location, the target gain as
        /// interpolated text with its length, the ramp rate, and the message with its length.
        /// RAMP_EPT and RAMP_EPN are left as they are on eobj.
        /// </summary>
        private void CopyRampCmdToRAMPCmd(DmsProtocol_V1.CRampCmd robj, ref EPATimpProtocol_V8.CRAMPCmd eobj)
        {
            //GROUPNAME                          
            string name = E2RCommon.GetNameFromLocationID(robj.RoomLocationID, Kernel);
            eobj.RAMP.RAMP_GN = name;
            eobj.RAMP.RAMP_GNL = eobj.RAMP.RAMP_GN.Length;
            eobj.RAMP.RAMP_PVG = $"{robj.TargetGain}";
            eobj.RAMP.RAMP_PVGL = eobj.RAMP.RAMP_PVG.Length;
            eobj.RAMP.RAMP_PVR = robj.RampRate;
            eobj.RAMP.RAMP_MSG = robj.Message;
            eobj.RAMP.RAMP_MSGL = eobj.RAMP.RAMP_MSG.Length;
        }
        #endregion
        #endregion
    }
}
