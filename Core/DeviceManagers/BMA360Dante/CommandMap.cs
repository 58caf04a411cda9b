/*
 * Translates in both directions between the DMS protocol's command objects and the line-based text
 * commands of the BMA360 Dante device. Outbound, CommandForCommand(ICmd) dispatches on the payload
 * type to a builder that appends UTF-8 lines to a list, optionally bracketed by PUSH 1 and PUSH 0
 * lines. Inbound, CommandForCommand(string) splits text into lines and words, looks for matching
 * word lists first in PropMap and then in CmdMap, and hands the matches and the index of the first
 * value word to CreateCommandFromKey, which dispatches to per-type parsers. The constructor fills
 * both maps before any translation can run. The static helpers convert single values between text
 * and typed objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Common;
using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;
using Message = C1Logger.Logger;
using LogType = C1Logger.ELogLevels;
using C1Logger;

namespace DeviceManagers.BMA360Dante
{
    internal partial class CommandMap
    {
        #region VARIABLES

        /// <summary>
        /// Logger used by the outbound dispatch for untranslatable payload types; the other paths
        /// here call C1Logger.Logger.Log directly.
        /// </summary>
        private readonly Logger _Logger = Message.Log;

        private int _NumberOfSettingsPages = 0;

        #region Group Commands
        private const string _BmaActiveBeamGroup = "V"; // V is active beam group
        private const string _BeamsGroup = "B";
        private const string _SpeakerGroup = "S";
        private const string _VRefGroup = "R";
        #endregion

        #region Commands
        private const string _AecCommand = "AEC";
        private const string _BeamenableCommand = "BEAMENABLE";
        private const string _BeamsetCommand = "BEAMSET";
        private const string _BeamxyCommand = "BEAMXY";
        private const string _BfheightCommand = "BFHEIGHT";
        private const string _BfmaxCommand = "BFMAX";
        private const string _BfrotateCommand = "BFROTATE";
        private const string _BfzoneCommand = "BFZONE";
        private const string _BwidthCommand = "BWIDTH";
        private const string _CbeamCommand = "CBEAM";
        private const string _CbfzoneCommand = "CBFZONE";
        private const string _DanteipCommand = "DANTEIP";
        private const string _DantemacCommand = "DANTEMAC";
        private const string _DefaultCommand = "DEFAULT";
        private const string _DiscoverCommand = "DISCOVER";
        private const string _DupdateCommand = "DUPDATE";
        private const string _FamilyidCommand = "FAMILYID";
        private const string _FilterCommand = "FILTERS";
        private const string _GainCommand = "GAIN";
        private const string _HelpCommand = "HELP";
        private const string _HighpassCommand = "HIGHPASS";
        private const string _HoldTimeCommand = "HOLDTIME";
        private const string _HumfiltCommand = "HUMFILT";
        private const string _IpaddrCommand = "IPADDR";
        private const string _LboCommand = "LBO";
        private const string _LedblinkCommand = "LEDBLINK";
        private const string _LedbrightCommand = "LEDBRIGHT";
        private const string _LedcolorCommand = "LEDCOLOR";
        private const string _LocateCommand = "LOCATE";
        private const string _LowpassCommand = "LOWPASS";
        private const string _MacaddrCommand = "MACADDR";
        private const string _MetersCommand = "METERS";
        private const string _MuteCommand = "MUTE";
        private const string _NameCommand = "NAME";
        private const string _NcdCommand = "NCD";
        private const string _NcselCommand = "NCSEL";
        private const string _NlpCommand = "NLP";
        private const string _NumsettingsCommand = "NUMSETTINGS";
        private const string _OffaCommand = "OFFA";
        private const string _SpeakerEnableCommand = "PAENABLE";
        private const string _PapbtlCommand = "PAPBTL";
        private const string _PapolCommand = "PAPOL";
        private const string _PoeCommand = "POE";
        /// <summary>
        /// Public, unlike the other command words. CommandForCommand writes it with argument 1
        /// before the first command of a push and with argument 0 after the last.
        /// </summary>
        public const string _PushCommand = "PUSH";
        private const string _RefgainCommand = "REFGAIN";
        private const string _ResetCommand = "RESET";
        private const string _RxlabelCommand = "RXLABEL";
        private const string _SensitivityCommand = "SENSITIVITY";
        private const string _SerialCommand = "SERIAL";
        private const string _SettingsCommand = "SETTINGS";
        private const string _SlvlCommand = "SLVL";
        private const string _StatusCommand = "STATUS";
        private const string _TalkheightCommand = "TLKHEIGHT";                
        private const string _TxlabelCommand = "TXLABEL";
        private const string _UidCommand = "UID";
        private const string _VerCommand = "VER";
        private const string _VrefsetCommand = "VREFSET";

        // static IP commands have been separated from regular device IP command
        private const string _StdhcpCommand = "DHCP";
        private const string _Stdns1ipCommand = "DNS1IP";
        private const string _Stdns2ipCommand = "DNS2IP";
        private const string _StgatewayipCommand = "GATEWAYIP";
        private const string _StmaskipCommand = "MASKIP";
        private const string _StprogressCommand = "PROGRESS";
        private const string _StstaticipCommand = "STATICIP";

        #endregion

        #endregion

        /// <summary>
        /// Maps a key (location, a number, payload type, a flag) to the ordered words that begin a
        /// device line. Inbound lookup compares these words position by position against a reply
        /// line's words, and the key's Item3 picks the parser. It is searched before CmdMap.
        /// </summary>
        public Dictionary<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>> PropMap { get; private set; } =
            new Dictionary<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>>();
        /// <summary>
        /// Same shape as PropMap, and consulted only when PropMap yields no candidate for a line.
        /// Here the longest matching prefix wins, so a line may carry value words after the mapped
        /// words.
        /// </summary>
        public Dictionary<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>> CmdMap { get; private set; } =
            new Dictionary<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>>();

        private readonly CBMA360Dante _Dev = new CBMA360Dante();

        /// <summary>
        /// Both maps are built first, since every inbound lookup reads them. The property type
        /// mapping on Constants is static and shared, so only the first instance that finds it null
        /// builds it.
        /// </summary>
        public CommandMap()
        {
            InitPropMap();
            InitCmdMap();
            if (Constants.PropertyTypeMapping == null)
            { Constants.InitPropertyTypeMapping(); }
        }

        /// <summary>
        /// Produces UTF-8 encoded lines, each ending with Environment.NewLine. The builder chosen
        /// by cmd.PayloadType appends to command and may set ret. The payload type must match the
        /// runtime class, or the cast throws InvalidCastException.
        /// </summary>
        public EErrorCode CommandForCommand(ICmd cmd, out List<byte[]> command, EFirstLastCommand beginEndFilePush = EFirstLastCommand.Neither)
        {
            EErrorCode ret = EErrorCode.NoError;
            command = new List<byte[]>();

            // A null command yields NotImplemented with an empty list and no PUSH lines, even when
            // a push boundary was requested.
            if (cmd == null)
            { return EErrorCode.NotImplemented; }

            // Opening a push: the PUSH 1 line goes ahead of this command's own lines.
            if (beginEndFilePush == EFirstLastCommand.First)
            { command.Add(Encoding.UTF8.GetBytes(_PushCommand + " 1" + Environment.NewLine)); }

            switch (cmd.PayloadType)
            {
                case Constants.EPayloadType.GET_LIVE_VALUES:
                    Get360DCommandForGetLiveValues((CGetLiveValuesCmd)cmd, ref command, ref ret);
                    break;
                case Constants.EPayloadType.SET_VALUE:
                    Get360DCommandForSetValue((CSetValueCmd)cmd, ref command, ref ret);
                    break;
                case Constants.EPayloadType.CLEAR_FILTER:
                    Get360DCommandForClearFilter((CClearFilterCmd)cmd, ref command, ref ret);
                    break;
                case Constants.EPayloadType.CROSSOVER_FILTER:
                    Get360DCommandForCrossoverFilter((CCrossoverFilterCmd)cmd, ref command, ref ret);
                    break;
                case Constants.EPayloadType.HORN_FILTER:
                    Get360DCommandForHornFilter((CHornFilterCmd)cmd, ref command, ref ret);
                    break;
                case Constants.EPayloadType.NOTCH_FILTER:
                    Get360DCommandForNotchFilter((CNotchFilterCmd)cmd, ref command, ref ret);
                    break;
                case Constants.EPayloadType.PASS_FILTER:
                    Get360DCommandForPassFilter((CPassFilterCmd)cmd, ref command, ref ret);
                    break;
                case Constants.EPayloadType.PEQ_FILTER:
                    Get360DCommandForPeqFilter((CPeqFilterCmd)cmd, ref command, ref ret);
                    break;
                case Constants.EPayloadType.SHELVING_FILTER:
                    Get360DCommandForShelvingFilter((CShelvingFilterCmd)cmd, ref command, ref ret);
                    break;
                case Constants.EPayloadType.SYSTEM_DEFAULT:
                    Get360DCommandForSystemDefault((CSystemDefaultCmd)cmd, ref command, ref ret);
                    break;
                case Constants.EPayloadType.SYSTEM_RESET:
                    Get360DCommandForSystemReset((CSystemResetCmd)cmd, ref command, ref ret);
                    break;
                case Constants.EPayloadType.METER_CMD:
                    Get360DCommandForMeterCommmand((CMeterCmd)cmd, ref command, ref ret);
                    break;
                case Constants.EPayloadType.FIRMWARE_UPDATE_STATUS:
                    Get360DCommandForUpdateStatusCmd((CUpdateStatusCmd)cmd, ref command, ref ret);
                    break;
                case Constants.EPayloadType.SET_VALUE_OBJECT_PROPERTY:
                    Get360DCommandForSetValueObjectPropertyCmd((CSetValueObjectPropertyCmd)cmd, ref command, ref ret);
                    break;
                case Constants.EPayloadType.HEART_BEAT:
                    Get360DCommandForHeartBeatCmd((CHeartBeatCmd)cmd, ref command, ref ret);
                    break;
                case Constants.EPayloadType.GET_STANDARD_BEAM_PATTERN_SIZE:
                    Get360DCommandForStandardBeamPatternSizeCmd((CStandardBeamPatternSizeCmd)cmd, ref command, ref ret);
                    break;
                case Constants.EPayloadType.IDENTIFY_COMMAND:
                    Get360DCommandForIdentifyCmd((CIdentifyCmd)cmd, ref command, ref ret);
                    break;
                case Constants.EPayloadType.CUSTOM_BEAM_COORD:
                    Get360DCommandForCustomBeamCoordCmd((CCustomBeamCoordCmd)cmd, ref command, ref ret);
                    break;
                case Constants.EPayloadType.ALLOCATE_ASSET:
                    // This builder takes no error code, so ret stays NoError for this payload
                    // type.
                    Get360DCommandForAllocateAssetCmd((CAllocateAssetCmd)cmd, ref command);
                    break;
                // FCC_MC produces no lines and keeps NoError; with First or Last, only the PUSH
                // line is emitted.
                case Constants.EPayloadType.FCC_MC:
                    break;
                // An unknown type still gets the PUSH lines around it, so a push sequence stays
                // bracketed.
                default:
                    ret = EErrorCode.CommandUnknown;
                    _Logger.DebugCritical($"Command {cmd.PayloadType} not implemented for translation", "CommandMap.cs", "CommandForCommand");
                    break;
            }

            // Closing a push: PUSH 0 follows this command's lines.
            if (beginEndFilePush == EFirstLastCommand.Last)
            { command.Add(Encoding.UTF8.GetBytes(_PushCommand + " 0" + Environment.NewLine)); }

            return ret;
        }

        /// <summary>
        /// Parses device text into command objects. Lines come from splitting on
        /// Environment.NewLine with empty ones dropped. Each line is trimmed and split on single
        /// spaces, so two adjacent spaces give an empty word that must match as such. The returned
        /// code comes from the last line found in a map. Lines found in neither map are logged and
        /// leave the code unchanged.
        /// </summary>
        public EErrorCode CommandForCommand(string cmd, out List<ICmd> command)
        {
            EErrorCode ret = EErrorCode.NoError;
            command = new List<ICmd>();
            foreach (string s in cmd.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
            {
                List<KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>>> cmdList;
                var vals = s.Trim().Split(' ').ToList();
                int valIndex;
                // PropMap returns at most one entry. When it returns none, CmdMap is searched, and
                // its valueIndex replaces the first one.
                cmdList = GetCommandFromPropertyMap(vals, out valIndex);
                if (cmdList == null || cmdList.Count == 0)
                {
                    cmdList = GetCommandFromCommandMap(vals, out valIndex);
                }

                if (cmdList != null && cmdList.Count > 0)
                {
                    // valIndex is the position in vals of the first value word after the mapped
                    // words.
                    List<ICmd> newCmd = CreateCommandFromKey(cmdList, vals, valIndex, out ret);
                    // Commands that were built are kept whatever the code. An empty result with an
                    // error other than AmpOffline is reported as CommandUnknown. AmpOffline passes
                    // through unchanged, and an empty result with NoError stays NoError.
                    if (newCmd.Count > 0)
                    { command.AddRange(newCmd); }
                    else if (ret != EErrorCode.NoError && ret != EErrorCode.AmpOffline)
                    { ret = EErrorCode.CommandUnknown; }
                }
                else
                { C1Logger.Logger.Log.DebugCritical("Command " + s + " could not be translated", "CommandMap.cs", "CommandForCommand"); }
            }
            return ret;
        }

        /// <summary>
        /// Runs the parser chosen by each candidate's payload type, all appending to retCmd.
        /// valueIndex is passed by reference, so a parser that consumes value words moves the start
        /// for the next candidate. code is overwritten for each candidate, so the last candidate's
        /// result is the one returned.
        /// </summary>
        private List<ICmd> CreateCommandFromKey(List<KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>>> cmdList,
            List<string> vals, int valueIndex, out EErrorCode code)
        {
            code = EErrorCode.NoError;
            List<ICmd> retCmd = new List<ICmd>();

            bool hasFilterCommand = false;
            foreach (KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>> kvPair in cmdList)
            {
                switch (kvPair.Key.Item3)
                {
                    case Constants.EPayloadType.String:
                    case Constants.EPayloadType.SET_VALUE:
                        // The set-value parser also receives the total candidate count.
                        code = GetDmCommandForSetValue(vals, ref valueIndex, retCmd, kvPair, cmdList.Count);
                        break;
                    case Constants.EPayloadType.HORN_FILTER:
                    case Constants.EPayloadType.CROSSOVER_FILTER:
                    case Constants.EPayloadType.PEQ_FILTER:
                    case Constants.EPayloadType.SHELVING_FILTER:
                    case Constants.EPayloadType.PASS_FILTER:
                    case Constants.EPayloadType.NOTCH_FILTER:
                    case Constants.EPayloadType.CLEAR_FILTER:
                        code = GetDmCommandForFilter(vals, ref valueIndex, retCmd, kvPair);
                        hasFilterCommand = true;
                        break;
                    case Constants.EPayloadType.GET_LIVE_VALUES:
                        code = GetDmCommandForGetLiveValuesCmd(vals, ref valueIndex, retCmd, kvPair);
                        break;
                    case Constants.EPayloadType.FIRMWARE_UPDATE_STATUS:
                        code = GetDmCommandForFirmwareUpdateStatus(vals, ref valueIndex, retCmd, kvPair);
                        break;
                    case Constants.EPayloadType.SENSOR_DATA:
                    case Constants.EPayloadType.METER_CMD:
                        code = GetDmCommandForMeter(vals, ref valueIndex, retCmd, kvPair);
                        break;
                    case Constants.EPayloadType.SYSTEM_DEFAULT:
                        // A default reply needs no values and is answered with a successful
                        // default command.
                        retCmd.Add(new CSystemDefaultCmd { SuccessStatus = true });
                        break;
                    case Constants.EPayloadType.SYSTEM_RESET:
                        code = GetDmCommandForSystemReset(vals, retCmd, kvPair);
                        break;
                    case Constants.EPayloadType.DISCOVER_COMMAND:
                        code = GetDmCommandForDiscovery(vals, retCmd, kvPair);
                        break;
                    case Constants.EPayloadType.GET_STANDARD_BEAM_PATTERN_SIZE:
                        code = GetDmCommandForStandardBeamPatternSize(vals, retCmd, kvPair);
                        break;
                    case Constants.EPayloadType.CUSTOM_BEAM_COORD:
                        code = GetDmCommandForCustomBeamCoord(vals, retCmd, kvPair);
                        break;
                    case Constants.EPayloadType.Null:
                    case Constants.EPayloadType.SET_VALUE_OBJECT_PROPERTY:
                        code = GetDmCommandForSetValueObjectPropertyCmd(vals, retCmd, kvPair);
                        break;
                    case Constants.EPayloadType.IDENTIFY_COMMAND:
                        code = GetDmCommandForIdentifyCmd(vals, retCmd, kvPair);
                        break;
                    case Constants.EPayloadType.FILE_PUSH:
                        code = GetDMCommandForSetSystemFileCmd(vals, retCmd, kvPair);
                        break;
                    // These types add no command and mark the result AmpOffline, which the string
                    // overload keeps rather than turning into CommandUnknown.
                    case Constants.EPayloadType.FILE_SYSTEM_ALLOCATION:
                    case Constants.EPayloadType.NoPayload:
                        code = EErrorCode.AmpOffline;
                        break;
                    default:
                        C1Logger.Logger.Log.DebugCritical($"Command {kvPair.Key.Item3} could not be translated", "CommandMap.cs", "CreateCommandFromKey");
                        code = EErrorCode.CommandUnknown;
                        break;
                }
                // A filter line is parsed from the first filter candidate only, and the remaining
                // candidates are skipped.
                if (hasFilterCommand)
                { break; }
            }
            return retCmd;
        }

        /// <summary>
        /// Finds the CmdMap entries whose words form the longest prefix of vals. Example: suppose
        /// entries [GAIN, B] and [GAIN, S] and the line GAIN B 3 -6. The first word keeps both
        /// entries and the second keeps [GAIN, B]. The third word matches nothing, so [GAIN, B] is
        /// returned with valueIndex 2, the index of 3.
        /// </summary>
        private List<KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>>> GetCommandFromCommandMap(List<string> vals, out int valueIndex)
        {
            valueIndex = 0;
            int index = 0;
            // The first word must match exactly. Each entry needs at least one word, and vals
            // needs at least one.
            List<KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>>> vCmdMap =
                CmdMap.Where(x => x.Value[index].Equals(vals[index])).Select(x => x).ToList();
            // Narrowing stops at the first word that no remaining entry matches, keeping the last
            // non-empty set. Entries with no word at the current index drop out, and so do all
            // entries once the line runs out of words.
            while (vCmdMap.Count > 0)
            {
                index++;
                List<KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>>> curV =
                    vCmdMap.Where(x => x.Value.Count > index && vals.Count > index && x.Value[index].Equals(vals[index])).Select(x => x).ToList();
                if (curV.Count <= 0)
                { break; }

                vCmdMap = curV;
            }
            // If several entries survive, only the first one's word count sets valueIndex.
            if (vCmdMap.Count > 0)
            { valueIndex = vCmdMap[0].Value.Count; }

            return vCmdMap;
        }

        /// <summary>
        /// Returns at most one PropMap entry. Narrowing continues while more than one candidate
        /// remains and does not stop on an empty set, so the result is either the unique match or
        /// nothing. Example: three entries that share a first word and differ in the second leave
        /// one survivor after the second word. valueIndex then becomes that entry's word count. A
        /// BEAMXY line returns empty here and is therefore looked up in CmdMap.
        /// </summary>
        private List<KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>>> GetCommandFromPropertyMap(List<string> vals, out int valueIndex)
        {
            valueIndex = 0;
            int index = 0;

            // Bypass due to the amount of values in this command.
            if (vals[0] == _BeamxyCommand)
            { return new List<KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>>>(); }

            List<KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>>> vPropMap =
                PropMap.Where(x => x.Value[index].Equals(vals[index])).Select(x => x).ToList();
            // Only the first entry's key count is used once a single candidate remains; when
            // none remains, the index stays 0 and the caller tries the command map.
            while (vPropMap.Count > 1)
            {
                index++;
                List<KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>>> curV;
                // Entries without a word at this index, or a reply line without one, drop out of
                // the narrowing.
                curV = vPropMap.Where(x => x.Value.Count > index && vals.Count > index && x.Value[index].Equals(vals[index])).Select(x => x).ToList();
                vPropMap = curV;
            }
            if (vPropMap.Count == 1)
            { valueIndex = vPropMap[0].Value.Count; }

            return vPropMap;
        }

        #region HELPER METHODS
        /// <summary>
        /// Converts one reply word to the typed value named by propertyTypeId. Parse failures and
        /// out-of-range numbers throw from Convert (FormatException, OverflowException). A type
        /// with no case logs and returns null.
        /// </summary>
        public static object GetValueFromString(string val, byte propertyTypeId = (byte)Constants.EDataType.NONE)
        {
            val = val.Trim();
            // Every "0x" is removed before the value is parsed. A value that started with "0x" is
            // parsed as hexadecimal for the integer types.
            var isHex = val.StartsWith("0x", StringComparison.InvariantCulture);
            val = val.Replace("0x", "");

            // With no type, the text comes back as a string with leading and trailing NUL
            // characters removed; empty text gives null.
            if (propertyTypeId == (byte)Constants.EDataType.NONE)
            {
                if (string.IsNullOrEmpty(val))
                { return null; }
                return val.Trim('\0');
            }

            switch ((Constants.EDataType)propertyTypeId)
            {
                case Constants.EDataType.UINT_8:            // BYTE
                    // Decimal text is accepted for bytes and rounded by Convert.ToByte(decimal) to
                    // the nearest integer, with ties going to even: 3.5 gives 4, 2.5 gives 2. Hex
                    // 0xFF gives 255.
                    return isHex ? Convert.ToByte(val, 16) : Convert.ToByte(Convert.ToDecimal(val, _Culture), _Culture);
                case Constants.EDataType.UINT_16:           // UINT16
                    // The wider integer types parse whole numbers only, so 12.0 throws
                    // FormatException.
                    return isHex ? Convert.ToUInt16(val, 16) : Convert.ToUInt16(val, _Culture);
                case Constants.EDataType.UINT_32:           // UINT32
                    return isHex ? Convert.ToUInt32(val, 16) : Convert.ToUInt32(val, _Culture);
                case Constants.EDataType.UINT_64:           // UINT64
                    return isHex ? Convert.ToUInt64(val, 16) : Convert.ToUInt64(val, _Culture);
                case Constants.EDataType.INT_16:            // INT16
                    // Hex parsing of signed types reads two's complement: 0xFFFF as INT_16 gives
                    // -1.
                    return isHex ? Convert.ToInt16(val, 16) : Convert.ToInt16(val, _Culture);
                case Constants.EDataType.INT_32:            // INT32
                    return isHex ? Convert.ToInt32(val, 16) : Convert.ToInt32(val, _Culture);
                case Constants.EDataType.INT_64:            // INT64
                    return isHex ? Convert.ToInt64(val, 16) : Convert.ToInt64(val, _Culture);
                case Constants.EDataType.FLOAT_32:          // FLOAT32
                    // isHex is ignored here, and the text left after removing 0x is parsed in
                    // _Culture, so 0x1.5 reads as 1.5.
                    return Convert.ToSingle(val, _Culture);
                case Constants.EDataType.BOOLEAN:           // Boolean
                    return StringToBoolean(val.Trim());
                case Constants.EDataType.CUSTOM:            // Custom not Implemented
                default:
                    C1Logger.Logger.Log.DebugCritical($"PropertyTypeID not implemented: {(Constants.EDataType)propertyTypeId}", "CommandMap.cs", "GetValueFromString");
                    return null;
            }
        }

        /// <summary>
        /// Formats a typed value for a command line. Numbers and NONE go through Convert.ToString
        /// in _Culture, and booleans become 1 or 0. Other types log a critical message and return
        /// an empty string.
        /// </summary>
        public static string GetStringFromValue(object value, byte propertyTypeId)
        {
            string strVal = String.Empty;
            switch ((Constants.EDataType)propertyTypeId)
            {
                case Constants.EDataType.NONE:
                case Constants.EDataType.UINT_8:            // BYTE
                case Constants.EDataType.UINT_16:           // UINT16
                case Constants.EDataType.UINT_32:           // UINT32
                case Constants.EDataType.UINT_64:           // UINT64
                case Constants.EDataType.INT_16:            // INT16
                case Constants.EDataType.INT_32:            // INT32
                case Constants.EDataType.INT_64:            // INT64
                case Constants.EDataType.FLOAT_32:          // FLOAT32
                    strVal = Convert.ToString(value, _Culture);
                    break;
                case Constants.EDataType.BOOLEAN:           // Boolean
                    // value must be a boxed bool. Any other type throws InvalidCastException, and
                    // null throws NullReferenceException.
                    strVal = ((bool)value) ? "1" : "0";
                    break;
                case Constants.EDataType.CUSTOM:            // Custom not Implemented
                default:
                    Message.Log.LogIt(LogType.Critical, $"PropertyTypeID not implemented: {(Constants.EDataType)propertyTypeId}", "CommandMap.cs", "GetStringFromValue");
                    break;
            }
            return strVal;
        }
        #endregion

    }
}
