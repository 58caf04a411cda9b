/*
 * Converts between protocol command objects and the space-separated ASCII text command set, in
 * both directions, using two lookup tables that the constructor fills. PropMap holds four-token
 * entries for device properties, and CmdMap holds five-token entries for filters, meters, resets,
 * defaults and firmware update; both are keyed by location ID, property ID and payload type.
 * CommandForCommand(ICmd) picks a GetKanabCommandFor* method by payload type; that method finds
 * its entry, joins the tokens, appends the command's parameters and ASCII-encodes the result.
 * CommandForCommand(string) splits received text into lines and tokens and matches the leading
 * tokens against PropMap first and then CmdMap. It passes the matches to CreateCommandFromKey,
 * whose GetDmCommandFor* and SetupMetersFor* helpers read the remaining tokens through a shared
 * moving index. GetValueArrayFromString and GetValueFromValueArray convert single property values
 * between text and typed values or raw bytes.
 */
using C1Logger;
using Common;
using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DeviceManagers.Torvito
{
    /// <summary>
    /// Both tables are filled once by the constructor, and within this class they are only read
    /// afterwards. Lookups scan them with LINQ and compare Tuple keys with Equals rather than
    /// indexing the dictionaries, so matching depends on how CLocationID implements equality.
    /// </summary>
    internal class CommandMap
    {
        #region Private Fields



        #region Private Constants

        /// <summary>
        /// Destination tokens are always the first token of every map entry and select which unit a
        /// line addresses. Reply parsing compares the first token of each received line with these
        /// literals using case-sensitive invariant-culture equality, so a reply must repeat the
        /// prefix exactly.
        /// </summary>
        private const string _UsbDestination = "#U0";
        private const string _CthDestination = "#H0";
        private const string _BtDestination = "#B1";
        /// <summary>
        /// Command words form the second token of every map entry. In received lines they must
        /// match character for character, including case, because every lookup uses
        /// StringComparison.InvariantCulture.
        /// </summary>
        private const string _AecCommand = "AEC";
        private const string _BfmodeCommand = "BFMODE";
        private const string _BtLockCommand = "BTLOCK";
        private const string _DefaultCommand = "DEFAULT";
        private const string _FilterCommand = "FILTERS";
        private const string _FpgaAppCommand = "FPGAAPP";
        private const string _FpgaTestCommand = "FPGATST";
        private const string _GainCommand = "GAIN";
        private const string _PoePosition = "GPI";
        private const string _HidLoadCommand = "HIDLOAD";
        private const string _BfLedCommand = "LEDBRIGHT";
        /// <summary>
        /// Besides naming the meter command, this token controls logging: any received line
        /// containing it is kept out of the Info log in CommandForCommand(string).
        /// </summary>
        private const string _MeterCommand = "LVL";
        private const string _MacCommand = "MAC";
        private const string _MuteCommand = "MUTE";
        private const string _NameCommand = "NAME";
        private const string _NcdCommand = "NCD";
        private const string _NcdEnableCommand = "NCSEL";
        private const string _NlpCommand = "NLP";
        private const string _SpeakerPolarityCommand = "PAPOL";
        private const string _PlStatusCommand = "PLSTATUS";
        private const string _RefSelectCommand = "REFSEL";
        private const string _ResetCommand = "RESET";
        private const string _SettingsCommand = "SETTINGS";
        private const string _AlcCommand = "SLVL";
        private const string _SerialNumberCommand = "UID";
        private const string _UpdateCommand = "DUPDATE";
        private const string _VersionCommand = "VER";
        /// <summary>
        /// Group tokens fill the fourth slot of channel-level entries. SetupMetersForCTK compares
        /// vals[3] directly with the literals "S" and "V", which are the values of _CthSpeakerGroup
        /// and _CthMicGroup; changing either constant without changing that method breaks CTH meter
        /// parsing.
        /// </summary>
        private const string _BluetoothRxGroup = "L";
        private const string _BluetoothTxGroup = "T";
        private const string _CthMicGroup = "V";
        private const string _CthSpeakerGroup = "S";
        private const string _UsbRxGroup = "U";
        private const string _UsbTxGroup = "B";

        #endregion

        /// <summary>
        /// Instance reference to the shared logger; the static conversion methods call Logger.Log
        /// directly because they cannot reach this field.
        /// </summary>
        private readonly Logger _Logger = Logger.Log;

        /// <summary>
        /// Device model whose nested property objects supply every location ID used as a map key
        /// and as the target of parsed meters and presence values. Commands passed to
        /// CommandForCommand(ICmd) only find an entry if their LocationID equals one registered
        /// from this object.
        /// </summary>
        private readonly CKanab _Dev = new CKanab();

        #endregion

        #region Public Constructors

        /// <summary>
        /// Fills PropMap before CmdMap. Neither table depends on the other, but both must exist
        /// before any translation call because every lookup scans them.
        /// </summary>
        public CommandMap()
        {
            InitPropMap();
            InitCmdMap();

            // The shared property type table is built only once. GetDmCommandForSetValue indexes
            // it by property ID, so parsing a SetValue reply would fail without this step.
            if (Constants.PropertyTypeMapping == null)
            {
                Constants.InitPropertyTypeMapping();
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Key: location, EDeviceProperty ID and SetValue. Value: destination, command, channel and
        /// group tokens, with empty strings in unused slots. GetCommandFromPropertyMap reads
        /// indexes 0 to 3, so every value needs at least four tokens; Dictionary.Add throws if an
        /// equal key is added twice.
        /// </summary>
        public Dictionary<Tuple<CLocationID, uint, Constants.EPayloadType>, List<string>> PropMap { get; private set; } =
            new Dictionary<Tuple<CLocationID, uint, Constants.EPayloadType>, List<string>>();

        /// <summary>
        /// Every value here has exactly five tokens, because GetCommandFromCommandMap reads index 4
        /// of each entry. The property ID in the key is 0 for all entries except one SetValue
        /// entry; the payload type tells CreateCommandFromKey which builder to run.
        /// </summary>
        public Dictionary<Tuple<CLocationID, uint, Constants.EPayloadType>, List<string>> CmdMap { get; private set; } =
            new Dictionary<Tuple<CLocationID, uint, Constants.EPayloadType>, List<string>>();
        #endregion

        #region Public Methods

        /// <summary>
        /// Each handler receives the command cast to its concrete type. A null cast result leaves
        /// command null and yields MissingCommand, as does a missing table entry. On success the
        /// handler stores the text in cmd.Message and returns its ASCII bytes. Payload types
        /// without a case give InvalidCommand and a null command.
        /// </summary>
        public EErrorCode CommandForCommand(ICmd cmd, out byte[] command)
        {
            var code = EErrorCode.NoError;
            command = null;

            switch (cmd.PayloadType)
            {
                case Constants.EPayloadType.GetLiveValues:
                    GetKanabCommandForGetLiveValues(cmd as CGetLiveValuesCmd, ref command, ref code);
                    break;
                case Constants.EPayloadType.SetValue:
                    GetKanabCommandForSetValue(cmd as CSetValueCmd, ref command, ref code);
                    break;
                case Constants.EPayloadType.ClearFilter:
                    GetKanabCommandForClearFilter(cmd as CClearFilterCmd, ref command, ref code);
                    break;
                case Constants.EPayloadType.CrossoverFilter:
                    GetKanabCommandForCrossoverFilter(cmd as CCrossoverFilterCmd, ref command, ref code);
                    break;
                case Constants.EPayloadType.HornFilter:
                    GetKanabCommandForHornFilter(cmd as CHornFilterCmd, ref command, ref code);
                    break;
                case Constants.EPayloadType.NotchFilter:
                    GetKanabCommandForNotchFilter(cmd as CNotchFilterCmd, ref command, ref code);
                    break;
                case Constants.EPayloadType.PassFilter:
                    GetKanabCommandForPassFilter(cmd as CPassFilterCmd, ref command, ref code);
                    break;
                case Constants.EPayloadType.PeqFilter:
                    GetKanabCommandForPeqFilter(cmd as CPeqFilterCmd, ref command, ref code);
                    break;
                case Constants.EPayloadType.ShelvingFilter:
                    GetKanabCommandForShelvingFilter(cmd as CShelvingFilterCmd, ref command, ref code);
                    break;
                case Constants.EPayloadType.SystemDefault:
                    GetKanabCommandForSystemDefault(cmd as CSystemDefaultCmd, ref command, ref code);
                    break;
                case Constants.EPayloadType.SystemReset:
                    GetKanabCommandForSystemReset(cmd as CSystemResetCmd, ref command, ref code);
                    break;
                case Constants.EPayloadType.Meter:
                    GetKanabCommandForMeterCommmand(cmd as CMeterCmd, ref command, ref code);
                    break;
                case Constants.EPayloadType.AudioPresence:
                    // AudioPresence has no text form and returns an empty byte array with NoError,
                    // so callers get a non-null buffer with nothing to send.
                    command = Array.Empty<byte>();
                    break;
                default:
                    code = EErrorCode.InvalidCommand;
                    break;
            }

            return code;
        }

        /// <summary>
        /// An empty string yields no lines, an empty list and NoError. Lines that match no entry
        /// are only logged and leave the code unchanged. Each line that matches assigns code
        /// through CreateCommandFromKey, so the returned code reflects the last line that matched
        /// an entry.
        /// </summary>
        public EErrorCode CommandForCommand(string cmd, out List<ICmd> command)
        {
            var code = EErrorCode.NoError;
            command = new List<ICmd>();

            // Only Environment.NewLine separates lines, and blank lines are dropped. Within a
            // line, tokens are split on single spaces without removing empties, so two adjacent
            // spaces produce an empty token that takes part in matching.
            foreach (var line in cmd.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Meter replies are kept out of the Info log; every other line is logged before
                // translation.
                if (!line.Contains(_MeterCommand, StringComparison.Ordinal))
                {
                    _Logger.LogIt(ELogLevels.Info, "Processing command " + line);
                }

                // Padding guarantees indexes 0 to 4 exist for the prefix comparisons. For example,
                // "SETTINGS" becomes SETTINGS plus four empty strings, which equals the
                // GetLiveValues entry in CmdMap exactly. "#U0 RESET" becomes #U0, RESET and three
                // empty strings, which equals the USB SystemReset entry.
                var vals = line.Trim().Split(' ').ToList();
                while (vals.Count < 5)
                {
                    vals.Add(string.Empty);
                }

                // PropMap is tried first; CmdMap is tried only if no property entry matches.
                // valueIndex comes from whichever lookup produced the matches and marks the first
                // token after the matched prefix, where the builders start reading values.
                var cmdList = GetCommandFromPropertyMap(vals, out var valueIndex);
                if ((cmdList == null) || (cmdList.Count == 0))
                {
                    cmdList = GetCommandFromCommandMap(vals, out valueIndex);
                }

                if ((cmdList != null) && (cmdList.Count > 0))
                {
                    // All matched entries are turned into commands together. If none of them
                    // yields a command, for example a SetValue match on property 0x420, the line
                    // counts as invalid even when the builders reported no error.
                    var cmds = CreateCommandFromKey(cmdList, vals, valueIndex, out code);
                    if (cmds.Count > 0)
                    {
                        command.AddRange(cmds);
                    }

                    else
                    {
                        code = EErrorCode.InvalidCommand;
                    }
                }

                else
                {
                    // Unmatched lines add nothing and leave the code as it was.
                    Logger.Log.LogIt(ELogLevels.Error, "Command " + line + " could not be translated");
                }
            }

            return code;
        }

        /// <summary>
        /// Despite the name, this returns a single boxed value whose type follows propertyTypeId,
        /// not an array. It returns null for an empty String value and for unsupported type IDs.
        /// Parse errors from Convert, such as FormatException or OverflowException for "300" as
        /// UOInt8, propagate to the caller.
        /// </summary>
        public static object GetValueArrayFromString(string val, byte propertyTypeId)
        {
            val = val.Trim();
            // All "0x" occurrences are removed before parsing. A value that started with "0x" is
            // parsed as hexadecimal for the integer types.
            var isHex = val.StartsWith("0x", StringComparison.InvariantCulture);
            val = val.Replace("0x", "", StringComparison.InvariantCulture); //Remove 0x so we can interpret as a hex number
            object returnValue = null;

            // Because every "0x" has already been removed, String values lose any embedded "0x" as
            // well. Trailing NUL characters are stripped, and an empty value leaves the result
            // null.
            if (propertyTypeId == (byte)Constants.EDataType.String)
            {
                if (!string.IsNullOrEmpty(val))
                {
                    returnValue = val.Trim('\0');
                }
            }

            else
            {
                // For numeric and boolean types, "NA" and empty input both parse as 0. This covers
                // the trailing empty padding tokens that GetDmCommandForSetValue appends, which
                // are removed by the Trim above.
                if ((val == "NA") || string.IsNullOrEmpty(val))
                {
                    val = "0";
                }

                switch ((Constants.EDataType)propertyTypeId)
                {
                    case Constants.EDataType.UOInt8:
                        // Example: "0x1F" sets isHex, leaves "1F" and yields byte 31; "31" without
                        // the prefix yields the same value through en-US decimal parsing.
                        returnValue = isHex ? Convert.ToByte(val, 16) : Convert.ToByte(val, new CultureInfo("en-US"));
                        break;

                    case Constants.EDataType.UOInt16:
                        returnValue = isHex ? Convert.ToUInt16(val, 16) : Convert.ToUInt16(val, new CultureInfo("en-US"));
                        break;

                    case Constants.EDataType.UOInt32:
                        returnValue = isHex ? Convert.ToUInt32(val, 16) : Convert.ToUInt32(val, new CultureInfo("en-US"));
                        break;

                    case Constants.EDataType.UOInt64:
                        returnValue = isHex ? Convert.ToUInt64(val, 16) : Convert.ToUInt64(val, new CultureInfo("en-US"));
                        break;

                    case Constants.EDataType.SOInt16:
                        // A hex string is read as the raw two's-complement bit pattern, so
                        // "0xFFFF" gives -1 as Int16. Decimal input must fit the signed range, or
                        // Convert throws OverflowException.
                        returnValue = isHex ? Convert.ToInt16(val, 16) : Convert.ToInt16(val, new CultureInfo("en-US"));
                        break;

                    case Constants.EDataType.SOInt32:
                        returnValue = isHex ? Convert.ToInt32(val, 16) : Convert.ToInt32(val, new CultureInfo("en-US"));
                        break;

                    case Constants.EDataType.SOInt64:
                        returnValue = isHex ? Convert.ToInt64(val, 16) : Convert.ToInt64(val, new CultureInfo("en-US"));
                        break;

                    case Constants.EDataType.Float:
                        // isHex is ignored for Float, so "0x10" parses as the decimal text "10"
                        // and gives 10.0. en-US culture fixes the decimal separator to '.',
                        // whatever the machine culture.
                        returnValue = Convert.ToSingle(val, new CultureInfo("en-US"));
                        break;

                    case Constants.EDataType.Boolean:
                        // Accepts "0" and "1" as well as the True and False words that
                        // Convert.ToBoolean understands.
                        returnValue = StringToBoolean(val.Trim());
                        break;

                    // Unsupported type IDs only log, and the method returns null.
                    default:
                        Logger.Log.LogIt(ELogLevels.Error,
                            $"PropertyTypeID not implemented: {(Constants.EDataType)propertyTypeId}");
                        break;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// This is the reverse direction, turning raw bytes into text. BitConverter reads in
        /// machine byte order starting at index 0, so valueArray must hold at least as many bytes
        /// as the type needs, or an exception is thrown. Unsupported types log an error and return
        /// an empty string.
        /// </summary>
        public static string GetValueFromValueArray(byte[] valueArray, byte propertyTypeId)
        {
            var returnValue = string.Empty;

            switch ((Constants.EDataType)propertyTypeId)
            {
                case Constants.EDataType.String:
                    // The whole array is decoded as UTF-8, so any trailing NUL bytes stay in the
                    // returned string.
                    returnValue = Encoding.UTF8.GetString(valueArray);
                    break;

                case Constants.EDataType.UOInt8:
                    returnValue = valueArray[0].ToString(new CultureInfo("en-US"));
                    break;

                case Constants.EDataType.UOInt16:
                    returnValue = BitConverter.ToUInt16(valueArray, 0).ToString(new CultureInfo("en-US"));
                    break;

                case Constants.EDataType.UOInt32:
                    returnValue = BitConverter.ToUInt32(valueArray, 0).ToString(new CultureInfo("en-US"));
                    break;

                case Constants.EDataType.UOInt64:
                    returnValue = BitConverter.ToUInt64(valueArray, 0).ToString(new CultureInfo("en-US"));
                    break;

                case Constants.EDataType.SOInt16:
                    returnValue = BitConverter.ToInt16(valueArray, 0).ToString(new CultureInfo("en-US"));
                    break;

                case Constants.EDataType.SOInt32:
                    returnValue = BitConverter.ToInt32(valueArray, 0).ToString(new CultureInfo("en-US"));
                    break;

                case Constants.EDataType.SOInt64:
                    returnValue = BitConverter.ToInt64(valueArray, 0).ToString(new CultureInfo("en-US"));
                    break;

                case Constants.EDataType.Float:
                    // Converting through decimal keeps about seven significant digits. A stored
                    // 0.1f therefore prints as "0.1" rather than its full binary expansion.
                    returnValue = Convert.ToDecimal(BitConverter.ToSingle(valueArray, 0))
                        .ToString(new CultureInfo("en-US"));
                    break;

                case Constants.EDataType.Boolean:
                    // Two output forms: an array longer than one byte gives "True" or "False" from
                    // its first byte, while a single byte prints as its number. For example, {1,
                    // 0} gives "True" and {1} gives "1".
                    if (valueArray.Length > 1) // Checks for arrays of booleans
                    {
                        returnValue = BitConverter.ToBoolean(valueArray, 0).ToString(new CultureInfo("en-US"));
                    }

                    else
                    {
                        returnValue = Convert.ToString(valueArray[0], new CultureInfo("en-US"));
                    }

                    break;

                default:
                    Logger.Log.LogIt(ELogLevels.Error,
                        $"PropertyTypeID not implemented: {(Constants.EDataType)propertyTypeId}");
                    break;
            }

            return returnValue;
        }

        #endregion

        #region Private Enumerators


        /// <summary>
        /// Presence bit layout for the final token of a meter reply; each value equals one of the
        /// masks 0x01, 0x02, 0x04 and 0x08 that the SetupMetersFor* methods test.
        /// </summary>
        [Flags]
        private enum EPresence : byte
        {
            FirstPresence = 1 << 0,

            FirstClipping = 1 << 1,

            SecondPresence = 1 << 2,

            SecondClipping = 1 << 3
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds commands for every matched entry of one line. The cursor valueIndex is passed by
        /// value into this method and by reference into the builders, so entries matched by the
        /// same line consume tokens one after another. code changes only in the default branch, so
        /// a builder that adds nothing still leaves NoError.
        /// </summary>
        private List<DmsProtocol_V1.ICmd> CreateCommandFromKey(
    List<KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType>, List<string>>> cmdList,
    List<string> vals, int valueIndex, out EErrorCode code)
        {
            code = EErrorCode.NoError;

            var returnList = new List<ICmd>();
            var filterMsg = false;
            foreach (var cmd in cmdList)
            {
                switch (cmd.Key.Item3)
                {
                    case Constants.EPayloadType.SetValue:
                        // The match count decides whether one value takes all remaining tokens;
                        // with several matches each entry consumes a single token.
                        GetDmCommandForSetValue(vals, ref valueIndex, returnList, cmd, cmdList.Count);
                        break;
                    case Constants.EPayloadType.NoisecancelFrequencyFilter:
                    case Constants.EPayloadType.ParameterizedShelvingFilter:
                    case Constants.EPayloadType.PeqFilter:
                    case Constants.EPayloadType.HornFilter:
                    case Constants.EPayloadType.CrossoverFilter:
                    case Constants.EPayloadType.NotchFilter:
                    case Constants.EPayloadType.ClearFilter:
                        GetDmCommandForFilter(vals, ref valueIndex, returnList, cmd);
                        // All seven filter payload types registered for one filter slot carry
                        // identical tokens, so a filter line matches all of them. The flag stops
                        // the loop after the first one, and the filter type token, not the payload
                        // type, decides which command is built.
                        filterMsg = true;
                        break;
                    case Constants.EPayloadType.GetLiveValues:
                        // The reply carries no values to read; the increment only moves the cursor
                        // for any later entry on the same line.
                        returnList.Add(new CGetLiveValuesCmd());
                        valueIndex++;
                        break;
                    case Constants.EPayloadType.FirmwareUpdateStatus:
                        GetDmCommandForFirmwareUpdateStatus(vals, ref valueIndex, returnList, cmd);
                        break;
                    case Constants.EPayloadType.Meter:
                        GetDmCommandForMeter(vals, ref valueIndex, returnList, cmd);
                        break;
                    case Constants.EPayloadType.SystemDefault:
                        // Consumes no tokens and carries no location.
                        returnList.Add(new CSystemDefaultCmd());
                        break;
                    case Constants.EPayloadType.SystemReset:
                        GetDmCommandForSystemReset(vals, returnList, cmd);
                        break;
                    case Constants.EPayloadType.FirmwareUpdateInitiate:
                        // A match alone marks the update start as successful; no tokens after the
                        // prefix are read.
                        returnList.Add(new CFirmwareUpdateCmd()
                        {
                            SuccessStatus = true,
                        });
                        break;
                    default:
                        Logger.Log.LogIt(ELogLevels.Error,
                            $"Command {cmd.Key.Item3} could not be translated");
                        // Payload types without a builder here, such as FpgaApp from CmdMap, only
                        // log and set InvalidCommand, but the loop continues with the remaining
                        // matches.
                        code = EErrorCode.InvalidCommand;
                        break;
                }
                if (filterMsg)
                    break;
            }

            return returnList;
        }

        /// <summary>
        /// Tries progressively shorter prefixes: five tokens, then four, then two. valueIndex is
        /// set to the prefix length of the tier that matched and is left at 2 when nothing matches.
        /// Three-token prefixes are never tried here.
        /// </summary>
        private List<KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType>, List<string>>>
            GetCommandFromCommandMap(List<string> vals, out int valueIndex)
        {
            List<KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType>, List<string>>> returnValue = null;

            valueIndex = 5;
            // try the full command first
            if (vals.Count >= 5)
            {
                // The count check always passes because the caller pads to five tokens. Example:
                // "#B1 HIDLOAD 10" matches the Bluetooth firmware entry on all five tokens, with
                // valueIndex 5.
                returnValue = CmdMap.Where(x => x.Value[0].Equals(vals[0], StringComparison.InvariantCulture) &&
                                                x.Value[1].Equals(vals[1], StringComparison.InvariantCulture) &&
                                                x.Value[2].Equals(vals[2], StringComparison.InvariantCulture) &&
                                                x.Value[3].Equals(vals[3], StringComparison.InvariantCulture) &&
                                                x.Value[4].Equals(vals[4], StringComparison.InvariantCulture)).Select(x => x).ToList();
            }

            if ((returnValue == null) || (returnValue.Count == 0))
            {
                // The four-token tier serves filter and meter replies whose fifth token is a
                // value. For example, "#U0 LVL 1 U 1 ..." matches the USB meter entry, and reading
                // starts at vals[4].
                valueIndex = 4;
                // worked with filters?
                returnValue = CmdMap.Where(x => x.Value[0].Equals(vals[0], StringComparison.InvariantCulture) &&
                                                x.Value[1].Equals(vals[1], StringComparison.InvariantCulture) &&
                                                x.Value[2].Equals(vals[2], StringComparison.InvariantCulture) &&
                                                x.Value[3].Equals(vals[3], StringComparison.InvariantCulture)).Select(x => x).ToList();
            }

            if ((returnValue == null) || (returnValue.Count == 0))
            {
                // The two-token tier handles entries whose later tokens are empty. For example,
                // "#U0 DUPDATE 50" fails the longer prefixes because "50" is not empty, then
                // matches on #U0 DUPDATE with valueIndex 2, pointing at "50".
                valueIndex = 2;
                // only param values remaining
                returnValue = CmdMap.Where(x => x.Value[0].Equals(vals[0], StringComparison.InvariantCulture) &&
                                                x.Value[1].Equals(vals[1], StringComparison.InvariantCulture)).Select(x => x).ToList();
            }

            return returnValue;
        }

        /// <summary>
        /// Prefix tiers of four, three and two tokens. Example: "#U0 GAIN 1 U -3.0" matches the
        /// first USB receive gain entry on four tokens, so valueIndex 4 points at "-3.0". "#U0 VER
        /// 1.2" fails the four- and three-token tiers because the entry's third token is empty, so
        /// it matches on two.
        /// </summary>
        private List<KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType>, List<string>>>
            GetCommandFromPropertyMap(List<string> vals, out int valueIndex)
        {
            valueIndex = 4;
            var returnValue = PropMap.Where(x => x.Value[0].Equals(vals[0], StringComparison.InvariantCulture) && x.Value[1].Equals(vals[1], StringComparison.InvariantCulture) && x.Value[2].Equals(vals[2], StringComparison.InvariantCulture) && x.Value[3].Equals(vals[3], StringComparison.InvariantCulture)).Select(x => x).ToList();
            if ((returnValue == null) || (returnValue.Count == 0))
            {
                valueIndex = 3;
                returnValue = PropMap.Where(x => x.Value[0].Equals(vals[0], StringComparison.InvariantCulture) && x.Value[1].Equals(vals[1], StringComparison.InvariantCulture) && x.Value[2].Equals(vals[2], StringComparison.InvariantCulture)).Select(x => x).ToList();
            }

            if ((returnValue == null) || (returnValue.Count == 0))
            {
                valueIndex = 2;
                returnValue = PropMap.Where(x => x.Value[0].Equals(vals[0], StringComparison.InvariantCulture) && x.Value[1].Equals(vals[1], StringComparison.InvariantCulture)).Select(x => x).ToList();
            }

            return returnValue;
        }

        /// <summary>
        /// Reads enable and type, then the type-specific parameters, advancing the shared cursor.
        /// The filter's location comes from the matched entry. Types without a case add nothing.
        /// Conversion errors propagate to the caller, except in the pass-filter branch.
        /// </summary>
        private void GetDmCommandForFilter(List<string> vals, ref int valueIndex, List<ICmd> command,
            KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType>, List<string>> kvp)
        {
            // The enable byte is read first so the cursor lands on the type token; each filter
            // command below stores it in Enable.
            var enable = Convert.ToByte(vals[valueIndex++], new CultureInfo("en-US")); // Enable/Disable - Not used

            var type = Convert.ToUInt32(vals[valueIndex++], new CultureInfo("en-US")); // Type_ID

            // Only the low byte of the parsed type selects the case, so 256 would select the same
            // case as 0.
            switch ((EFilterType)(byte)type)
            {

                case EFilterType.None:
                    // Clear Filter
                    command.Add(new CClearFilterCmd() { LocationID = kvp.Key.Item1 });
                    break;
                case EFilterType.HighPass:
                case EFilterType.LowPass://Pass
                case EFilterType.BandPass:
                    // Only this branch catches conversion failures: it logs, adds no command, and
                    // leaves the cursor after the failed token.
                    try
                    {
                        var pass = new CPassFilterCmd
                        {
                            LocationID = kvp.Key.Item1,
                            Type = type,
                            Frequency = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US")),
                            Enable = enable
                        };
                        command.Add(pass);
                    }
                    catch (Exception e)
                    {
                        _Logger.LogIt(ELogLevels.Error, "Translating pass command threw exception: " + e.Message);
                    }
                    break;
                case EFilterType.HighPassCrossover:
                case EFilterType.LowPassCrossover:
                case EFilterType.BandPassCrossover:
                    // Field order here must match GetKanabCommandForCrossoverFilter: frequency,
                    // slope, subtype.
                    var crossover = new CCrossoverFilterCmd
                    {
                        LocationID = kvp.Key.Item1,
                        Type = type,
                        Frequency = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US")),
                        Slope = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US")),
                        FilterSubType = Convert.ToUInt16(vals[valueIndex++], new CultureInfo("en-US")),
                        Enable = enable,
                    };
                    command.Add(crossover);
                    break;
                case EFilterType.HighShelf:
                case EFilterType.LowShelf:
                    var shelf = new CShelvingFilterCmd
                    {
                        LocationID = kvp.Key.Item1,
                        Type = type,
                        Frequency = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US")),
                        FilterGain = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US")),
                        Enable = enable
                    };
                    command.Add(shelf);
                    break;
                case EFilterType.Horn:
                    var horn = new CHornFilterCmd
                    {
                        LocationID = kvp.Key.Item1,
                        Frequency = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US")),
                        Enable = enable
                    };
                    command.Add(horn);
                    break;
                case EFilterType.Notch:
                    // The pre-increment for Bandwidth skips one token between frequency and
                    // bandwidth, which is the "00.0" placeholder written by
                    // GetKanabCommandForNotchFilter. Example: tokens 1000 00.0 50 give frequency
                    // 1000 and bandwidth 50.
                    var notch = new CNotchFilterCmd
                    {
                        LocationID = kvp.Key.Item1,
                        Frequency = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US")),
                        Bandwidth = Convert.ToDecimal(vals[++valueIndex], new CultureInfo("en-US")),
                        Enable = enable
                    };
                    command.Add(notch);
                    break;
                case EFilterType.Peq:
                    // The Peq order is frequency, gain, bandwidth, the same order
                    // GetKanabCommandForPeqFilter writes.
                    var peq = new CPeqFilterCmd
                    {
                        LocationID = kvp.Key.Item1,
                        Frequency = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US")),
                        FilterGain = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US")),
                        Bandwidth = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US")),
                        Enable = enable
                    };
                    command.Add(peq);
                    break;

            }
        }

        /// <summary>
        /// The same token is used twice, as a numeric Percent and as the Message text. A token that
        /// is not a whole number from 0 to 255 makes Convert.ToByte throw and ends the whole parse.
        /// The payload type from the key is stored as CommandType.
        /// </summary>
        private static void GetDmCommandForFirmwareUpdateStatus(List<string> vals, ref int valueIndex,
            List<ICmd> command, KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType>, List<string>> kvp)
        {
            var fucmd = new CUpdateStatusCmd
            {
                LocationID = kvp.Key.Item1,
                Percent = Convert.ToByte(vals[valueIndex], new CultureInfo("en-US")),
                Message = vals[valueIndex],
                SuccessStatus = true,
                CommandType = (byte)kvp.Key.Item3,
            };

            command.Add(fucmd);

            valueIndex = valueIndex + 1;
        }

        /// <summary>
        /// Reply layout after the four-token prefix: an enable byte, then the levels and a presence
        /// byte, in a layout that depends on the unit. The unit is chosen from the type of the last
        /// node in the matched location ID. FormatException from the level or presence parsing is
        /// caught, so whatever meters were filled before it are kept.
        /// </summary>
        private void GetDmCommandForMeter(List<string> vals, ref int valueIndex, List<ICmd> command,
            KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType>, List<string>> kvp)
        {
            var meterenable = Convert.ToByte(vals[valueIndex++], new CultureInfo("en-US")); // Enable/Disable

            var mcmd = new CMeterCmd
            {
                Enable = meterenable,
            };

            var apcmd = new CAudioPresenceCmd();
            try
            {
                var lid = kvp.Key.Item1;
                var node = lid.IDNode;
                // The last element of IDNode determines which SetupMetersFor* method parses the
                // rest; other types leave the meter command unfilled.
                var typeValue = (DmsProtocol_V1.Constants.EDataType)(int)node[node.Length - 1].Type;
                switch (typeValue)
                {
                    case Constants.EDataType.Usb:
                        SetupMetersForUsb(vals, ref valueIndex, mcmd, apcmd);
                        break;

                    case Constants.EDataType.BluetoothHid:
                        SetupMetersForBT(vals, ref valueIndex, mcmd, apcmd);
                        break;

                    case Constants.EDataType.CTKBeamForm2DeviceProps:
                    case Constants.EDataType.CTKBeamForm3DeviceProps:
                    case Constants.EDataType.CtkBeamformCTK24DeviceProps:
                    case Constants.EDataType.CCTKBeamFormingMicrophone:
                    case Constants.EDataType.CCTKSpeakerOutput:
                        SetupMetersForCTK(vals, ref valueIndex, mcmd, apcmd);
                        break;
                }
            }
            catch (FormatException)
            {
            }

            // The meter command is always added, even when a setup method returned early because
            // the token count did not match. In that case its Meter array is whatever CMeterCmd
            // started with.
            command.Add(mcmd);
            // The presence command is added only if its array was filled, which the setup methods
            // do only after they reach the presence token.
            if (apcmd.AudioPresence.Length > 0)
            {
                command.Add(apcmd);
            }
        }

        /// <summary>
        /// Builds one SetValue command from the matched property entry. The value is parsed
        /// according to the property's type in Constants.PropertyTypeMapping.
        /// </summary>
        private static void GetDmCommandForSetValue(List<string> vals, ref int valueIndex, List<ICmd> command,
            KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType>, List<string>> kvp, int commandCount)
        {
            // Entries with property ID 0x420 produce no command and consume no token.
            if (kvp.Key.Item2 == 0x420)
            {
                return;
            }
            var cmd1 = new CSetValueCmd
            {
                LocationID = kvp.Key.Item1,
                PropertyID = kvp.Key.Item2,
                SuccessStatus = true
            };

            var scmd = vals[valueIndex++];
            // With a single match, the value is all remaining tokens joined with spaces, so values
            // containing spaces survive. Example: "#U0 VER 1.2" padded gives "1.2" plus two
            // padding tokens, which join as "1.2  "; GetValueArrayFromString trims that back to
            // "1.2".
            if (commandCount == 1)
            {
                while (valueIndex < vals.Count)
                {
                    scmd = scmd + " " + vals[valueIndex++];
                }
            }
            // Throws KeyNotFoundException if the property ID has no type mapping.
            cmd1.ObjectData = GetValueArrayFromString(scmd
                , Constants.PropertyTypeMapping[kvp.Key.Item2]);

            command.Add(cmd1);
        }

        /// <summary>
        /// The message is the reset reply line rebuilt from the padded tokens. For example, "#U0
        /// RESET" becomes "#U0 RESET" followed by three spaces, one before each empty padding
        /// token.
        /// </summary>
        private static void GetDmCommandForSystemReset(List<string> vals, List<ICmd> command,
            KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType>, List<string>> kvp)
        {
            var srcmd = new CSystemResetCmd
            {
                SuccessStatus = true,
                Message = string.Join(' ', vals)
            };

            command.Add(srcmd);
        }

        /// <summary>
        /// Writes the entry's tokens followed by enable 0 and type 0. Example: the first mic filter
        /// slot gives "#H0 FILTERS 1 V 1 0 0", which GetDmCommandForFilter reads back as enable 0,
        /// type 0.
        /// </summary>
        private void GetKanabCommandForClearFilter(CClearFilterCmd cmd, ref byte[] command, ref EErrorCode code)
        {
            if (cmd == null)
            {
                code = EErrorCode.MissingCommand;
                return;
            }

            var key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cmd.LocationID, 0,
                Constants.EPayloadType.ClearFilter);

            var mapCmd = CmdMap.FirstOrDefault(x => x.Key.Equals(key));

            
                if (mapCmd.Key != null)
                {
                    cmd.Message = string.Join(' ', mapCmd.Value) + " " + "0" + " " + "0";
                    command = Encoding.ASCII.GetBytes(cmd.Message);
                }

                else
                {
                    code = EErrorCode.MissingCommand;
                }
        }

        /// <summary>
        /// Looks up the CrossoverFilter entry for the command's location; property ID 0 is required
        /// because filter entries are registered with 0.
        /// </summary>
        private void GetKanabCommandForCrossoverFilter(CCrossoverFilterCmd cmd, ref byte[] command, ref EErrorCode code)
        {
            if (cmd == null)
            {
                code = EErrorCode.MissingCommand;
                return;
            }

            var key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cmd.LocationID, 0,
                Constants.EPayloadType.CrossoverFilter);

            var mapCmd = CmdMap.FirstOrDefault(x => x.Key.Equals(key));

            if (mapCmd.Key != null)
            {
                // Fields are written in the same order the parser reads them: enable, type,
                // frequency, slope, subtype.
                cmd.Message = string.Join(' ', mapCmd.Value) + " " + cmd.Enable + " " + cmd.Type + " " + cmd.Frequency + " " + cmd.Slope + " " + cmd.FilterSubType;
                command = Encoding.ASCII.GetBytes(cmd.Message);
            }

            else
            {
                code = EErrorCode.MissingCommand;
            }
        }

        /// <summary>
        /// The GetLiveValues text needs no table lookup because it carries no location or
        /// parameters.
        /// </summary>
        private static void GetKanabCommandForGetLiveValues(CGetLiveValuesCmd cmd, ref byte[] command,
            ref EErrorCode code)
        {
            if (cmd == null)
            {
                code = EErrorCode.MissingCommand;
                return;
            }

            cmd.Message = _SettingsCommand;
            command = Encoding.ASCII.GetBytes(_SettingsCommand);
        }

        /// <summary>
        /// The filter type is written from the enum, not from the command, so the parser's type
        /// switch routes the text back to the horn case.
        /// </summary>
        private void GetKanabCommandForHornFilter(CHornFilterCmd cmd, ref byte[] command, ref EErrorCode code)
        {
            if (cmd == null)
            {
                code = EErrorCode.MissingCommand;
                return;
            }

            var key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cmd.LocationID, 0,
                Constants.EPayloadType.HornFilter);

            var mapCmd = CmdMap.FirstOrDefault(x => x.Key.Equals(key));

            if (mapCmd.Key != null)
            {

                cmd.Message = string.Join(' ', mapCmd.Value) + " " + cmd.Enable + " " + (int)EFilterType.Horn + " " + cmd.Frequency;
                command = Encoding.ASCII.GetBytes(cmd.Message);
            }

            else
            {
                code = EErrorCode.MissingCommand;
            }
        }

        /// <summary>
        /// The key comes from the first meter's location, so cmd.Meter must hold at least one
        /// element with a registered location. The empty fifth token leaves the joined prefix
        /// ending in a space, so the text reads, for example, "#U0 LVL 1 U  1" for enable 1.
        /// </summary>
        private void GetKanabCommandForMeterCommmand(CMeterCmd cmd, ref byte[] command, ref EErrorCode code)
        {
            if (cmd == null)
            {
                code = EErrorCode.MissingCommand;
                return;
            }

            var key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cmd.Meter[0].LocationID, 0,
                Constants.EPayloadType.Meter);

            var mapCmd = CmdMap.FirstOrDefault(x => x.Key.Equals(key));


            if (mapCmd.Key != null)
            {
                cmd.Message = string.Join(' ', mapCmd.Value) + " " + cmd.Enable;
                command = Encoding.ASCII.GetBytes(cmd.Message);
            }

            else
            {
                code = EErrorCode.MissingCommand;
            }
        }

        /// <summary>
        /// "00.0" fills the slot between frequency and bandwidth that GetDmCommandForFilter skips
        /// with its pre-increment.
        /// </summary>
        private void GetKanabCommandForNotchFilter(CNotchFilterCmd cmd, ref byte[] command, ref EErrorCode code)
        {
            if (cmd == null)
            {
                code = EErrorCode.MissingCommand;
                return;
            }

            var key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cmd.LocationID, 0,
                Constants.EPayloadType.NotchFilter);

            var mapCmd = CmdMap.FirstOrDefault(x => x.Key.Equals(key));

            if (mapCmd.Key != null)
            {
                cmd.Message = string.Join(' ', mapCmd.Value) + " " + cmd.Enable + " " + (int)EFilterType.Notch + " " + cmd.Frequency + " " + "00.0" + " " + cmd.Bandwidth;
                command = Encoding.ASCII.GetBytes(cmd.Message);
            }

            else
            {
                code = EErrorCode.MissingCommand;
            }
        }

        /// <summary>
        /// The key uses NoisecancelFrequencyFilter rather than a pass payload type. This works
        /// because all filter payload types for one slot carry identical tokens.
        /// </summary>
        private void GetKanabCommandForPassFilter(CPassFilterCmd cmd, ref byte[] command, ref EErrorCode code)
        {
            if (cmd == null)
            {
                code = EErrorCode.MissingCommand;
                return;
            }

            var key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cmd.LocationID, 0,
                Constants.EPayloadType.NoisecancelFrequencyFilter);

            var mapCmd = CmdMap.FirstOrDefault(x => x.Key.Equals(key));

            if (mapCmd.Key != null)
            {
                cmd.Message = string.Join(' ', mapCmd.Value) + " " + cmd.Enable + " " + cmd.Type + " " + cmd.Frequency;
                command = Encoding.ASCII.GetBytes(cmd.Message);
            }

            else
            {
                code = EErrorCode.MissingCommand;
            }
        }

        /// <summary>
        /// Type, frequency, gain and bandwidth are written in the order the Peq branch of
        /// GetDmCommandForFilter reads them.
        /// </summary>
        private void GetKanabCommandForPeqFilter(CPeqFilterCmd cmd, ref byte[] command, ref EErrorCode code)
        {
            if (cmd == null)
            {
                code = EErrorCode.MissingCommand;
                return;
            }

            var key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cmd.LocationID, 0,
                Constants.EPayloadType.PeqFilter);

            var mapCmd = CmdMap.FirstOrDefault(x => x.Key.Equals(key));

            if (mapCmd.Key != null)
            {
                cmd.Message = string.Join(' ', mapCmd.Value) + " " + cmd.Enable + " " + (int)EFilterType.Peq + " " + cmd.Frequency + " " + cmd.FilterGain + " " + cmd.Bandwidth;
                command = Encoding.ASCII.GetBytes(cmd.Message);
            }

            else
            {
                code = EErrorCode.MissingCommand;
            }
        }

        /// <summary>
        /// Only PropMap is searched, keyed by location, property ID and SetValue. The value is
        /// appended through string concatenation, which calls ObjectData's own ToString; an empty
        /// ObjectData leaves the text ending in a space.
        /// </summary>
        private void GetKanabCommandForSetValue(CSetValueCmd cmd, ref byte[] command, ref EErrorCode code)
        {
            if (cmd == null)
            {
                code = EErrorCode.MissingCommand;
                return;
            }

            var key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cmd.LocationID, cmd.PropertyID,
                Constants.EPayloadType.SetValue);

            var mapCmd = PropMap.FirstOrDefault(x => x.Key.Equals(key));

            if (mapCmd.Key != null)
            {
                cmd.Message = string.Join(' ', mapCmd.Value) + " " + cmd.ObjectData;
                command = Encoding.ASCII.GetBytes(cmd.Message);
            }

            else
            {
                code = EErrorCode.MissingCommand;
            }
        }

        /// <summary>
        /// The key uses the PeqFilter payload type; the identical tokens for each filter slot make
        /// this equivalent to any other filter type for that slot.
        /// </summary>
        private void GetKanabCommandForShelvingFilter(CShelvingFilterCmd cmd, ref byte[] command, ref EErrorCode code)
        {
            if (cmd == null)
            {
                code = EErrorCode.MissingCommand;
                return;
            }

            var key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cmd.LocationID, 0,
                Constants.EPayloadType.PeqFilter);

            var mapCmd = CmdMap.FirstOrDefault(x => x.Key.Equals(key));

            if (mapCmd.Key != null)
            {
                cmd.Message = string.Join(' ', mapCmd.Value) + " " + cmd.Enable + " " + cmd.Type + " " + cmd.Frequency + " " + cmd.FilterGain;
                command = Encoding.ASCII.GetBytes(cmd.Message);
            }

            else
            {
                code = EErrorCode.MissingCommand;
            }
        }

        /// <summary>
        /// The key uses a freshly constructed CLocationID, and FirstOrDefault returns the first
        /// equal entry. Trim removes the trailing spaces from the empty tokens, so "#U0 DEFAULT" is
        /// sent without them.
        /// </summary>
        private void GetKanabCommandForSystemDefault(CSystemDefaultCmd cmd, ref byte[] command, ref EErrorCode code)
        {
            if (cmd == null)
            {
                code = EErrorCode.MissingCommand;
                return;
            }

            var key = new Tuple<CLocationID, uint, Constants.EPayloadType>(new CLocationID(), 0,
                Constants.EPayloadType.SystemDefault);

            var mapCmd = CmdMap.FirstOrDefault(x => x.Key.Equals(key));

            if (mapCmd.Key != null)
            {
                // Example: tokens #U0, DEFAULT and three empty strings join as "#U0 DEFAULT" plus
                // three spaces, which Trim reduces to "#U0 DEFAULT".
                cmd.Message = string.Join(' ', mapCmd.Value).Trim();
                command = Encoding.ASCII.GetBytes(cmd.Message);
            }

            else
            {
                code = EErrorCode.MissingCommand;
            }
        }

        /// <summary>
        /// Produces three reset lines, for Bluetooth, CTH and then USB, joined with
        /// Environment.NewLine. Only the USB lookup is checked before the text is built, so all
        /// three entries are expected to be registered, as InitCmdMap does.
        /// </summary>
        private void GetKanabCommandForSystemReset(CSystemResetCmd cmd, ref byte[] command, ref EErrorCode code)
        {
            if (cmd == null)
            {
                code = EErrorCode.MissingCommand;
                return;
            }

            var key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.KUSBExpanderDeviceProps.LocationID, 0,
                Constants.EPayloadType.SystemReset); // Default to USB

            var mapCmd = CmdMap.FirstOrDefault(x => x.Key.Equals(key));

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.KBluetoothDeviceProps.LocationID, 0,
                Constants.EPayloadType.SystemReset); // Default to BT

            var mapCmdBt = CmdMap.FirstOrDefault(x => x.Key.Equals(key));

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.LocationID, 0,
                Constants.EPayloadType.SystemReset); // Default to Cth

            var mapCmdCth = CmdMap.FirstOrDefault(x => x.Key.Equals(key));

            if (mapCmd.Key != null)
            {
                cmd.Message = string.Join(' ', mapCmdBt.Value) + Environment.NewLine + string.Join(' ', mapCmdCth.Value) + Environment.NewLine + string.Join(' ', mapCmd.Value);
                command = Encoding.ASCII.GetBytes(cmd.Message);
            }

            else
            {
                code = EErrorCode.MissingCommand;
            }
        }

        /// <summary>
        /// Registers the five-token command entries. Order does not affect parsing, because every
        /// lookup returns all matches. Keys must still be unequal under Tuple and CLocationID
        /// equality, because Dictionary.Add throws on a duplicate.
        /// </summary>
        private void InitCmdMap()
        {
            // Firmware update start entries, one per unit. The Bluetooth one carries "10" as its
            // third token, so only a reply repeating it matches on five tokens.
            var key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.KBluetoothDeviceProps.LocationID, 0,
                Constants.EPayloadType.FirmwareUpdateInitiate);

            var value = new List<string> { _BtDestination, _HidLoadCommand, "10", string.Empty, string.Empty };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.LocationID, 0,
                Constants.EPayloadType.FirmwareUpdateInitiate);

            value = new List<string> { _CthDestination, _HidLoadCommand, string.Empty, string.Empty, string.Empty };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.KUSBExpanderDeviceProps.LocationID, 0,
                Constants.EPayloadType.FirmwareUpdateInitiate); // Default to USB

            value = new List<string> { _UsbDestination, _HidLoadCommand, string.Empty, string.Empty, string.Empty };

            CmdMap.Add(key, value);

            // Firmware status entries. They have empty later tokens, so status replies match on
            // the two-token tier and their first value lands at vals[2].
            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.KBluetoothDeviceProps.LocationID, 0,
                Constants.EPayloadType.FirmwareUpdateStatus);

            value = new List<string> { _BtDestination, _UpdateCommand, string.Empty, string.Empty, string.Empty };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.LocationID, 0,
                Constants.EPayloadType.FirmwareUpdateStatus);

            value = new List<string> { _CthDestination, _UpdateCommand, string.Empty, string.Empty, string.Empty };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.KUSBExpanderDeviceProps.LocationID, 0,
                Constants.EPayloadType.FirmwareUpdateStatus);

            value = new List<string> { _UsbDestination, _UpdateCommand, string.Empty, string.Empty, string.Empty };

            CmdMap.Add(key, value);


            // The only entry whose first token is a bare command rather than a destination. Its
            // location is a fresh CLocationID, and a plain "SETTINGS" reply matches it on all five
            // tokens.
            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(new CLocationID(), 0,
                Constants.EPayloadType.GetLiveValues);

            value = new List<string> { _SettingsCommand, string.Empty, string.Empty, string.Empty, string.Empty };

            CmdMap.Add(key, value);

            // Two SystemDefault entries share the same shape of key, one per destination. Parsing
            // either reply yields a CSystemDefaultCmd.
            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(new CLocationID(), 0,
                Constants.EPayloadType.SystemDefault); // Default to USB

            value = new List<string> { _UsbDestination, _DefaultCommand, string.Empty, string.Empty, string.Empty };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(new CLocationID(), 0,
                Constants.EPayloadType.SystemDefault); // Default to CTH all

            value = new List<string> { _CthDestination, _DefaultCommand, string.Empty, string.Empty, string.Empty };

            CmdMap.Add(key, value);

            // Reset entries per unit. GetKanabCommandForSystemReset looks up all three by these
            // exact locations.
            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.KUSBExpanderDeviceProps.LocationID, 0,
                Constants.EPayloadType.SystemReset); // Default to USB

            value = new List<string> { _UsbDestination, _ResetCommand, string.Empty, string.Empty, string.Empty };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.KBluetoothDeviceProps.LocationID, 0,
                Constants.EPayloadType.SystemReset); // Default to BT

            value = new List<string> { _BtDestination, _ResetCommand, string.Empty, string.Empty, string.Empty };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.LocationID, 0,
                Constants.EPayloadType.SystemReset); // Default to Cth

            value = new List<string> { _CthDestination, _ResetCommand, string.Empty, string.Empty, string.Empty };

            CmdMap.Add(key, value);

            // The third token "1" must appear in a reply for a five-token match.
            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.KBluetoothDeviceProps.LocationID, 0,
                Constants.EPayloadType.FpgaApp);

            value = new List<string> { _BtDestination, _FpgaAppCommand, "1", string.Empty, string.Empty };

            CmdMap.Add(key, value);


            // The only CmdMap SetValue entry, with property ID 0x90. Its empty tokens make replies
            // match on two tokens, and GetDmCommandForSetValue then parses the rest with the type
            // mapped for 0x90.
            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.KanabDeviceProps.LocationID, 0x90,
                Constants.EPayloadType.SetValue);

            value = new List<string> { _UsbDestination, _PlStatusCommand, string.Empty, string.Empty, string.Empty };

            CmdMap.Add(key, value);

            #region CTH

            // Meter entries, one per metered location. The location's last IDNode type later
            // selects the SetupMetersFor* routine, and the fourth token is the group that
            // SetupMetersForCTK checks.
            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.KBluetoothDeviceProps.LocationID, 0,
                    Constants.EPayloadType.Meter);

            value = new List<string> { _BtDestination, _MeterCommand, "1", _BluetoothRxGroup, string.Empty };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.LocationID, 0,
                Constants.EPayloadType.Meter);

            value = new List<string> { _CthDestination, _MeterCommand, "1", _CthMicGroup, string.Empty };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].LocationID, 0,
                Constants.EPayloadType.Meter);

            value = new List<string> { _CthDestination, _MeterCommand, "1", _CthSpeakerGroup, string.Empty };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.KUSBExpanderDeviceProps.LocationID, 0,
                Constants.EPayloadType.Meter);

            value = new List<string> { _UsbDestination, _MeterCommand, "1", _UsbRxGroup, string.Empty };

            CmdMap.Add(key, value);

            #endregion

            #region Filters

            // Four microphone filter slots, each registered under seven filter payload types with
            // identical tokens: destination, FILTERS, channel "1", group V and a one-based slot
            // number. Filter[0] maps to slot "1", so "#H0 FILTERS 1 V 1 ..." belongs to the first
            // slot.
            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[0].LocationID, 0,
    Constants.EPayloadType.ClearFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "1" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[0].LocationID, 0,
    Constants.EPayloadType.CrossoverFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "1" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[0].LocationID, 0,
    Constants.EPayloadType.HornFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "1" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[0].LocationID, 0,
    Constants.EPayloadType.NotchFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "1" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[0].LocationID, 0,
    Constants.EPayloadType.NoisecancelFrequencyFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "1" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[0].LocationID, 0,
    Constants.EPayloadType.PeqFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "1" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[0].LocationID, 0,
    Constants.EPayloadType.ParameterizedShelvingFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "1" };

            CmdMap.Add(key, value);

            // Second microphone slot: Filter[1] maps to the fifth token "2"; the remaining blocks
            // follow the same zero-based-index-to-one-based-slot rule.
            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[1].LocationID, 0,
Constants.EPayloadType.ClearFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "2" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[1].LocationID, 0,
    Constants.EPayloadType.CrossoverFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "2" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[1].LocationID, 0,
    Constants.EPayloadType.HornFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "2" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[1].LocationID, 0,
    Constants.EPayloadType.NotchFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "2" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[1].LocationID, 0,
    Constants.EPayloadType.NoisecancelFrequencyFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "2" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[1].LocationID, 0,
    Constants.EPayloadType.PeqFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "2" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[1].LocationID, 0,
    Constants.EPayloadType.ParameterizedShelvingFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "2" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[2].LocationID, 0,
Constants.EPayloadType.ClearFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "3" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[2].LocationID, 0,
    Constants.EPayloadType.CrossoverFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "3" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[2].LocationID, 0,
    Constants.EPayloadType.HornFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "3" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[2].LocationID, 0,
    Constants.EPayloadType.NotchFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "3" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[2].LocationID, 0,
    Constants.EPayloadType.NoisecancelFrequencyFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "3" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[2].LocationID, 0,
    Constants.EPayloadType.PeqFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "3" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[2].LocationID, 0,
    Constants.EPayloadType.ParameterizedShelvingFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "3" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[3].LocationID, 0,
Constants.EPayloadType.ClearFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "4" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[3].LocationID, 0,
    Constants.EPayloadType.CrossoverFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "4" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[3].LocationID, 0,
    Constants.EPayloadType.HornFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "4" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[3].LocationID, 0,
    Constants.EPayloadType.NotchFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "4" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[3].LocationID, 0,
    Constants.EPayloadType.NoisecancelFrequencyFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "4" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[3].LocationID, 0,
    Constants.EPayloadType.PeqFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "4" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.Filter[3].LocationID, 0,
    Constants.EPayloadType.ParameterizedShelvingFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthMicGroup, "4" };

            CmdMap.Add(key, value);



            // First speaker output: channel "1", group S, with slots 1 to 4 from Filter[0] to
            // Filter[3].
            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[0].LocationID, 0,
Constants.EPayloadType.ClearFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "1" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[0].LocationID, 0,
    Constants.EPayloadType.CrossoverFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "1" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[0].LocationID, 0,
    Constants.EPayloadType.HornFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "1" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[0].LocationID, 0,
    Constants.EPayloadType.NotchFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "1" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[0].LocationID, 0,
    Constants.EPayloadType.NoisecancelFrequencyFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "1" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[0].LocationID, 0,
    Constants.EPayloadType.PeqFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "1" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[0].LocationID, 0,
    Constants.EPayloadType.ParameterizedShelvingFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "1" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[1].LocationID, 0,
Constants.EPayloadType.ClearFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "2" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[1].LocationID, 0,
    Constants.EPayloadType.CrossoverFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "2" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[1].LocationID, 0,
    Constants.EPayloadType.HornFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "2" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[1].LocationID, 0,
    Constants.EPayloadType.NotchFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "2" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[1].LocationID, 0,
    Constants.EPayloadType.NoisecancelFrequencyFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "2" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[1].LocationID, 0,
    Constants.EPayloadType.PeqFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "2" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[1].LocationID, 0,
    Constants.EPayloadType.ParameterizedShelvingFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "2" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[2].LocationID, 0,
Constants.EPayloadType.ClearFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "3" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[2].LocationID, 0,
    Constants.EPayloadType.CrossoverFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "3" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[2].LocationID, 0,
    Constants.EPayloadType.HornFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "3" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[2].LocationID, 0,
    Constants.EPayloadType.NotchFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "3" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[2].LocationID, 0,
    Constants.EPayloadType.NoisecancelFrequencyFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "3" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[2].LocationID, 0,
    Constants.EPayloadType.PeqFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "3" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[2].LocationID, 0,
    Constants.EPayloadType.ParameterizedShelvingFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "3" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[3].LocationID, 0,
Constants.EPayloadType.ClearFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "4" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[3].LocationID, 0,
    Constants.EPayloadType.CrossoverFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "4" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[3].LocationID, 0,
    Constants.EPayloadType.HornFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "4" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[3].LocationID, 0,
    Constants.EPayloadType.NotchFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "4" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[3].LocationID, 0,
    Constants.EPayloadType.NoisecancelFrequencyFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "4" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[3].LocationID, 0,
    Constants.EPayloadType.PeqFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "4" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].Filter[3].LocationID, 0,
    Constants.EPayloadType.ParameterizedShelvingFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "1", _CthSpeakerGroup, "4" };

            CmdMap.Add(key, value);




            // Second speaker output: the same group S, distinguished only by channel token "2".
            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[0].LocationID, 0,
Constants.EPayloadType.ClearFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "1" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[0].LocationID, 0,
    Constants.EPayloadType.CrossoverFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "1" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[0].LocationID, 0,
    Constants.EPayloadType.HornFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "1" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[0].LocationID, 0,
    Constants.EPayloadType.NotchFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "1" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[0].LocationID, 0,
    Constants.EPayloadType.NoisecancelFrequencyFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "1" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[0].LocationID, 0,
    Constants.EPayloadType.PeqFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "1" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[0].LocationID, 0,
    Constants.EPayloadType.ParameterizedShelvingFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "1" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[1].LocationID, 0,
Constants.EPayloadType.ClearFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "2" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[1].LocationID, 0,
    Constants.EPayloadType.CrossoverFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "2" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[1].LocationID, 0,
    Constants.EPayloadType.HornFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "2" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[1].LocationID, 0,
    Constants.EPayloadType.NotchFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "2" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[1].LocationID, 0,
    Constants.EPayloadType.NoisecancelFrequencyFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "2" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[1].LocationID, 0,
    Constants.EPayloadType.PeqFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "2" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[1].LocationID, 0,
    Constants.EPayloadType.ParameterizedShelvingFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "2" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[2].LocationID, 0,
Constants.EPayloadType.ClearFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "3" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[2].LocationID, 0,
    Constants.EPayloadType.CrossoverFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "3" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[2].LocationID, 0,
    Constants.EPayloadType.HornFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "3" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[2].LocationID, 0,
    Constants.EPayloadType.NotchFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "3" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[2].LocationID, 0,
    Constants.EPayloadType.NoisecancelFrequencyFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "3" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[2].LocationID, 0,
    Constants.EPayloadType.PeqFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "3" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[2].LocationID, 0,
    Constants.EPayloadType.ParameterizedShelvingFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "3" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[3].LocationID, 0,
Constants.EPayloadType.ClearFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "4" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[3].LocationID, 0,
    Constants.EPayloadType.CrossoverFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "4" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[3].LocationID, 0,
    Constants.EPayloadType.HornFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "4" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[3].LocationID, 0,
    Constants.EPayloadType.NotchFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "4" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[3].LocationID, 0,
    Constants.EPayloadType.NoisecancelFrequencyFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "4" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[3].LocationID, 0,
    Constants.EPayloadType.PeqFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "4" };

            CmdMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].Filter[3].LocationID, 0,
    Constants.EPayloadType.ParameterizedShelvingFilter);

            value = new List<string> { _CthDestination, _FilterCommand, "2", _CthSpeakerGroup, "4" };

            CmdMap.Add(key, value);

            #endregion
        }

        /// <summary>
        /// Registers the four-token property entries used for SetValue in both directions.
        /// Channel-level entries carry channel and group tokens; device-level entries leave both
        /// empty, so their replies match on the two-token tier with the value at vals[2].
        /// </summary>
        private void InitPropMap()
        {
            // USB propprops

            var usbReceive1 = new CLocationID(_Dev.KUSBExpanderDeviceProps.KUsbReceive.LocationID);

            // Example: this entry makes a SetValue with Gain on the first USB receive location
            // produce "#U0 GAIN 1 U " followed by the value.
            var key = new Tuple<CLocationID, uint, Constants.EPayloadType>(usbReceive1, (uint)EDeviceProperty.Gain,
                Constants.EPayloadType.SetValue);

            var value = new List<string> { _UsbDestination, _GainCommand, "1", _UsbRxGroup };

            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(usbReceive1, (uint)EDeviceProperty.Mute,
                Constants.EPayloadType.SetValue);

            value = new List<string> { _UsbDestination, _MuteCommand, "1", _UsbRxGroup };

            PropMap.Add(key, value);

            // Built from the same KUsbReceive location as usbReceive1; in the text only channel
            // token "2" sets its entries apart.
            var usbReceive2 = new CLocationID(_Dev.KUSBExpanderDeviceProps.KUsbReceive.LocationID);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(usbReceive2, (uint)EDeviceProperty.Gain,
                Constants.EPayloadType.SetValue);

            value = new List<string> { _UsbDestination, _GainCommand, "2", _UsbRxGroup };

            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(usbReceive2, (uint)EDeviceProperty.Mute,
                Constants.EPayloadType.SetValue);

            value = new List<string> { _UsbDestination, _MuteCommand, "2", _UsbRxGroup };

            PropMap.Add(key, value);

            var usbTransmit1 = new CLocationID(_Dev.KUSBExpanderDeviceProps.KUsbTransmit.LocationID);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(usbTransmit1, (uint)EDeviceProperty.Gain,
                Constants.EPayloadType.SetValue);

            value = new List<string> { _UsbDestination, _GainCommand, "1", _UsbTxGroup };

            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(usbTransmit1, (uint)EDeviceProperty.Mute,
                Constants.EPayloadType.SetValue);

            value = new List<string> { _UsbDestination, _MuteCommand, "1", _UsbTxGroup };

            PropMap.Add(key, value);

            var usbTransmit2 = new CLocationID(_Dev.KUSBExpanderDeviceProps.KUsbTransmit.LocationID);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(usbTransmit2, (uint)EDeviceProperty.Gain,
                Constants.EPayloadType.SetValue);

            value = new List<string> { _UsbDestination, _GainCommand, "2", _UsbTxGroup };

            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(usbTransmit2, (uint)EDeviceProperty.Mute,
                Constants.EPayloadType.SetValue);

            value = new List<string> { _UsbDestination, _MuteCommand, "2", _UsbTxGroup };

            PropMap.Add(key, value);

            // Device-level USB properties. Replies such as "#U0 UID x" fall through to the
            // two-token tier, and with a single match the whole remainder becomes the value.
            var usbDevice = new CLocationID(_Dev.KUSBExpanderDeviceProps.LocationID);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(usbDevice, (uint)EDeviceProperty.FirmwareRev,
                Constants.EPayloadType.SetValue);

            value = new List<string> { _UsbDestination, _VersionCommand, string.Empty, string.Empty };
            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(usbDevice, (uint)EDeviceProperty.Serial,
                Constants.EPayloadType.SetValue);

            value = new List<string> { _UsbDestination, _SerialNumberCommand, string.Empty, string.Empty };
            PropMap.Add(key, value);

            // Bluetooth receive channels take their locations from the KBluetoothReceive array,
            // indexes 0 and 1, as channels "1" and "2".
            var btReceive1 = new CLocationID(_Dev.KBluetoothDeviceProps.KBluetoothReceive[0].LocationID);
            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(btReceive1, (uint)EDeviceProperty.Gain,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _BtDestination, _GainCommand, "1", _BluetoothRxGroup };
            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(btReceive1, (uint)EDeviceProperty.Mute,
                Constants.EPayloadType.SetValue);

            value = new List<string> { _BtDestination, _MuteCommand, "1", _BluetoothRxGroup };
            PropMap.Add(key, value);


            var btReceive2 = new CLocationID(_Dev.KBluetoothDeviceProps.KBluetoothReceive[1].LocationID);
            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(btReceive2, (uint)EDeviceProperty.Gain,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _BtDestination, _GainCommand, "2", _BluetoothRxGroup };
            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(btReceive2, (uint)EDeviceProperty.Mute,
                Constants.EPayloadType.SetValue);

            value = new List<string> { _BtDestination, _MuteCommand, "2", _BluetoothRxGroup };
            PropMap.Add(key, value);


            var btTransmit = new CLocationID(_Dev.KBluetoothDeviceProps.KBluetoothTransmit.LocationID);
            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(btTransmit, (uint)EDeviceProperty.Gain,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _BtDestination, _GainCommand, "1", _BluetoothTxGroup };
            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(btTransmit, (uint)EDeviceProperty.Mute,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _BtDestination, _MuteCommand, "1", _BluetoothTxGroup };
            PropMap.Add(key, value);

            var btDevice = new CLocationID(_Dev.KBluetoothDeviceProps.LocationID);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(btDevice, (uint)EDeviceProperty.FirmwareRev,
                Constants.EPayloadType.SetValue);

            value = new List<string> { _BtDestination, _VersionCommand, string.Empty, string.Empty };
            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(btDevice, (uint)EDeviceProperty.Serial,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _BtDestination, _SerialNumberCommand, string.Empty, string.Empty };
            PropMap.Add(key, value);



            // ProductId is carried by the NAME command.
            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(btDevice, (uint)EDeviceProperty.ProductId,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _BtDestination, _NameCommand, string.Empty, string.Empty };
            PropMap.Add(key, value);


            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(btDevice, (uint)EDeviceProperty.BtMacId,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _BtDestination, _MacCommand, string.Empty, string.Empty };
            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(btDevice, (uint)EDeviceProperty.FpgaLoadStatus,
                Constants.EPayloadType.SetValue);

            value = new List<string> { _BtDestination, _FpgaTestCommand, string.Empty, string.Empty };
            PropMap.Add(key, value);


            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(btDevice, (uint)EDeviceProperty.BluetoothLock,
                Constants.EPayloadType.SetValue);

            value = new List<string> { _BtDestination, _BtLockCommand, string.Empty, string.Empty };
            PropMap.Add(key, value);



            // Cth Properties

            var cthMic = new CLocationID(
                _Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.LocationID);
            // CTH microphone channel properties, all on channel "1" with group V.
            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cthMic, (uint)EDeviceProperty.Gain,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _CthDestination, _GainCommand, "1", _CthMicGroup };
            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cthMic, (uint)EDeviceProperty.Mute,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _CthDestination, _MuteCommand, "1", _CthMicGroup };
            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cthMic, (uint)EDeviceProperty.Aec,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _CthDestination, _AecCommand, "1", _CthMicGroup };
            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cthMic, (uint)EDeviceProperty.BeamFormMode,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _CthDestination, _BfmodeCommand, "1", _CthMicGroup };
            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cthMic, (uint)EDeviceProperty.Gnl,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _CthDestination, _NlpCommand, "1", _CthMicGroup };
            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cthMic, (uint)EDeviceProperty.Alc,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _CthDestination, _AlcCommand, "1", _CthMicGroup };
            PropMap.Add(key, value);

            // The two LED brightness entries differ only in their third token, "1" or "0", and
            // their group is empty. A reply like "#H0 LEDBRIGHT 1 40" fails the four-token tier,
            // then the three-token tier picks the right entry and valueIndex 3 points at "40".
            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cthMic, (uint)EDeviceProperty.FactoryLedBrightness,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _CthDestination, _BfLedCommand, "1", string.Empty };
            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cthMic, (uint)EDeviceProperty.FusionLedBrightness,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _CthDestination, _BfLedCommand, "0", string.Empty };
            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cthMic, (uint)EDeviceProperty.GpiPosition,
                                            Constants.EPayloadType.SetValue);

            // Both later tokens are empty, so GPI replies match on two tokens.
            value = new List<string> { _CthDestination, _PoePosition, string.Empty, string.Empty };
            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cthMic, (uint)EDeviceProperty.RefSelect,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _CthDestination, _RefSelectCommand, "1", _CthMicGroup };
            PropMap.Add(key, value);

            // Noise cancellation settings are keyed by the NoiseCancellation sub-location but
            // addressed on the microphone channel and group.
            var noiseCancellation = new CLocationID(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.NoiseCancellation.LocationID);
            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(noiseCancellation, (uint)EDeviceProperty.Ncd,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _CthDestination, _NcdCommand, "1", _CthMicGroup };
            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(noiseCancellation, (uint)EDeviceProperty.NcdEnable,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _CthDestination, _NcdEnableCommand, "1", _CthMicGroup };
            PropMap.Add(key, value);

            // Speaker outputs 0 and 1 map to channels "1" and "2" of group S.
            var cthSpeaker1 = new CLocationID(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].LocationID);
            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cthSpeaker1, (uint)EDeviceProperty.Gain,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _CthDestination, _GainCommand, "1", _CthSpeakerGroup };
            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cthSpeaker1, (uint)EDeviceProperty.Mute,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _CthDestination, _MuteCommand, "1", _CthSpeakerGroup };
            PropMap.Add(key, value);


            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cthSpeaker1, (uint)EDeviceProperty.SpeakerPolarity,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _CthDestination, _SpeakerPolarityCommand, "1", _CthSpeakerGroup };
            PropMap.Add(key, value);

            var cthSpeaker2 = new CLocationID(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].LocationID);
            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cthSpeaker2, (uint)EDeviceProperty.Gain,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _CthDestination, _GainCommand, "2", _CthSpeakerGroup };
            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cthSpeaker2, (uint)EDeviceProperty.Mute,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _CthDestination, _MuteCommand, "2", _CthSpeakerGroup };
            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cthSpeaker2, (uint)EDeviceProperty.SpeakerPolarity,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _CthDestination, _SpeakerPolarityCommand, "2", _CthSpeakerGroup };
            PropMap.Add(key, value);

            // Device-level CTH properties; like the other device-level entries, they match on the
            // two-token tier.
            var cthDevice = new CLocationID(_Dev.CTKBeamForm2DeviceProps.LocationID);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cthDevice, (uint)EDeviceProperty.FirmwareRev,
                Constants.EPayloadType.SetValue);

            value = new List<string> { _CthDestination, _VersionCommand, string.Empty, string.Empty };
            PropMap.Add(key, value);

            key = new Tuple<CLocationID, uint, Constants.EPayloadType>(cthDevice, (uint)EDeviceProperty.Serial,
                                            Constants.EPayloadType.SetValue);

            value = new List<string> { _CthDestination, _SerialNumberCommand, string.Empty, string.Empty };
            PropMap.Add(key, value);

        }

        /// <summary>
        /// Expects exactly four tokens after the enable byte: three levels and a presence byte.
        /// Other counts return before anything is set. Unlike the USB version, each level is parsed
        /// inside its own try block, so a bad level leaves that meter without a level but still
        /// moves on to the next one.
        /// </summary>
        private void SetupMetersForBT(List<string> vals, ref int valueIndex, CMeterCmd cmd, CAudioPresenceCmd acmd)
        {
            if (valueIndex >= vals.Count)
            {
                return;
            }

            // Example: "#B1 LVL 1 L 1 -20 -25 -30 5" has nine tokens and reading starts at index
            // 5, so 9 - 5 = 4 passes.
            if (vals.Count - valueIndex != 4) // ch 1 pre, ch 1 post, ch 2 post, presence
            {
                return;
            }

            // Three meters: receive channel 0 pre-gain, receive channel 0 post-gain, and transmit
            // post-gain.
            cmd.Meter = new[] { new CMeter(), new CMeter(), new CMeter() };
            try
            {
                cmd.Meter[0] = new CMeter
                {
                    LocationID = _Dev.KBluetoothDeviceProps.KBluetoothReceive[0].PreGainMeter.LocationID
                };

                // "-inf" becomes -107 and still advances the cursor, keeping the later tokens
                // aligned.
                if (vals[valueIndex] != "-inf")
                {
                    cmd.Meter[0].Level = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US"));
                }

                else // Pre gain meter reports -inf instead of -107.0, but post reports -107.0
                {
                    cmd.Meter[0].Level = -107;
                    valueIndex++;
                }
            }

            catch
            {
            }

            try
            {
                cmd.Meter[1] = new CMeter
                {
                    LocationID = _Dev.KBluetoothDeviceProps.KBluetoothReceive[0].PostGainMeter.LocationID
                };

                if (vals[valueIndex] != "-inf")
                {
                    cmd.Meter[1].Level = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US"));
                }

                else // Pre gain meter reports -inf instead of -107.0, but post reports -107.0
                {
                    cmd.Meter[1].Level = -107;
                    valueIndex++;
                }
            }

            catch
            {
            }

            try
            {
                cmd.Meter[2] = new CMeter
                {
                    LocationID = _Dev.KBluetoothDeviceProps.KBluetoothTransmit.PostGainMeter.LocationID
                };

                if (vals[valueIndex] != "-inf")
                {
                    cmd.Meter[2].Level = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US"));
                }

                else // Pre gain meter reports -inf instead of -107.0, but post reports -107.0
                {
                    cmd.Meter[2].Level = -107;
                    valueIndex++;
                }
            }

            catch
            {
            }

            // The presence byte is parsed outside the try blocks. If parsing fails,
            // FormatException reaches GetDmCommandForMeter, and no presence entries are created.
            var p = Convert.ToByte(vals[valueIndex], new CultureInfo("en-US"));

            byte wres = 0, lres = 0;

            // Within each pair of bits, the higher bit wins: 0x02 gives 2 before 0x01 gives 1, and
            // 0x08 gives 2 before 0x04 gives 1. Example: p = 5 gives wres 1 and lres 1; p = 10
            // gives 2 and 2; p = 0 gives 0 and 0.
            if ((p & 0x02) == 0x02)
            {
                wres = 2;
            }

            else if ((p & 0x01) == 0x01)
            {
                wres = 1;
            }

            if ((p & 0x08) == 0x08)
            {
                lres = 2;
            }

            else if ((p & 0x04) == 0x04)
            {
                lres = 1;
            }

            // The low bit pair goes to the transmit location and the high pair to receive channel
            // 0.
            acmd.AudioPresence = new[] { new CAudioPresence(), new CAudioPresence() };

            acmd.AudioPresence[0] = new CAudioPresence
            {
                LocationID = _Dev.KBluetoothDeviceProps.KBluetoothTransmit.LocationID,
                PresenceValue = wres
            };

            acmd.AudioPresence[1] = new CAudioPresence
            {
                LocationID = _Dev.KBluetoothDeviceProps.KBluetoothReceive[0].LocationID,
                PresenceValue = lres
            };
        }

        /// <summary>
        /// Chooses the layout from the group token at vals[3]: "S" for speaker outputs and "V" for
        /// the microphone. Any other group leaves both commands unfilled.
        /// </summary>
        private void SetupMetersForCTK(List<string> vals, ref int valueIndex, CMeterCmd cmd, CAudioPresenceCmd acmd)
        {
            if (valueIndex >= vals.Count)
            {
                return;
            }

            if (vals[3] == "S")
            {
                // Speaker layout: two post-gain levels and the presence byte, exactly three tokens
                // after the enable byte.
                if (vals.Count - valueIndex != 3) // ch 1 post, ch 2 post, presence
                {
                    return;
                }
                cmd.Meter = new[] { new CMeter(), new CMeter() };
                cmd.Meter[0] = new CMeter
                {
                    LocationID = _Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].PostGainMeter.LocationID
                };

                if (vals[valueIndex] != "-inf")
                {
                    cmd.Meter[0].Level = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US"));
                }

                else
                {
                    // Post gain meter reports -inf for a value below -107 dB which is the minimum allowable value
                    // The meter command expects a decimal dB with 1 decimal place
                    cmd.Meter[0].Level = -107;
                    valueIndex++;
                }

                cmd.Meter[1] = new CMeter
                {
                    LocationID = _Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].PostGainMeter.LocationID
                };

                if (vals[valueIndex] != "-inf")
                {
                    cmd.Meter[1].Level = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US"));
                }

                else
                {
                    // Post gain meter reports -inf for a value below -107 dB which is the minimum allowable value
                    // The meter command expects a decimal dB with 1 decimal place
                    cmd.Meter[1].Level = -107;
                    valueIndex++;
                }

                var p = Convert.ToByte(vals[valueIndex], new CultureInfo("en-US"));

                byte wres = 0, lres = 0;

                if ((p & 0x02) == 0x02)
                {
                    wres = 2;
                }

                else if ((p & 0x01) == 0x01)
                {
                    wres = 1;
                }

                if ((p & 0x08) == 0x08)
                {
                    lres = 2;
                }

                else if ((p & 0x04) == 0x04)
                {
                    lres = 1;
                }

                acmd.AudioPresence = new[] { new CAudioPresence(), new CAudioPresence() };

                // Here the low bit pair is assigned to speaker output 1 and the high pair to
                // speaker output 0.
                acmd.AudioPresence[0] = new CAudioPresence
                {
                    LocationID = _Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1].LocationID,
                    PresenceValue = wres
                };

                acmd.AudioPresence[1] = new CAudioPresence
                {
                    LocationID = _Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].LocationID,
                    PresenceValue = lres
                };
                return;
            }

            if (vals[3] == "V")
            {
                // Microphone layout: five levels and the presence byte, exactly six tokens. There
                // is no "-inf" handling, so such a token raises FormatException, which
                // GetDmCommandForMeter swallows; the meters filled before it are kept and no
                // presence entry is made.
                if (vals.Count - valueIndex != 6)
                {
                    return;
                }
                // The five meters, in order: pre-gain, post-gain, post-process, ERL and ERLE.
                cmd.Meter = new[] { new CMeter(), new CMeter(), new CMeter(), new CMeter(), new CMeter() };
                cmd.Meter[0] = new CMeter
                {
                    LocationID =
            _Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.PreGainMeter.LocationID,
                    Level = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US"))
                };

                cmd.Meter[1] = new CMeter
                {
                    LocationID =
            _Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.PostGainMeter.LocationID,
                    Level = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US"))
                };

                cmd.Meter[2] = new CMeter
                {
                    LocationID =
                        _Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.PostProcessMeter.LocationID,
                    Level = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US"))
                };

                cmd.Meter[3] = new CMeter
                {
                    LocationID = _Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.ERLMeter.LocationID,
                    Level = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US"))
                };

                cmd.Meter[4] = new CMeter
                {
                    LocationID = _Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.ERLEMeter.LocationID,
                    Level = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US"))
                };

                // Only the low two presence bits are read, giving 2 for 0x02, otherwise 1 for
                // 0x01, otherwise 0.
                var p = Convert.ToByte(vals[valueIndex], new CultureInfo("en-US"));

                byte wres = 0;

                if ((p & 0x02) == 0x02)
                {
                    wres = 2;
                }

                else if ((p & 0x01) == 0x01)
                {
                    wres = 1;
                }

                acmd.AudioPresence = new[] { new CAudioPresence() };

                acmd.AudioPresence[0] = new CAudioPresence
                {
                    LocationID = _Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.LocationID,
                    PresenceValue = wres
                };
            }
        }

        /// <summary>
        /// Same token layout and presence decoding as the Bluetooth version, but without per-meter
        /// try blocks. The first unparsable level ends parsing with a FormatException that the
        /// caller catches.
        /// </summary>
        private void SetupMetersForUsb(List<string> vals, ref int valueIndex, CMeterCmd cmd, CAudioPresenceCmd acmd)
        {
            if (valueIndex >= vals.Count)
            {
                return;
            }

            if (vals.Count - valueIndex != 4) // ch 1 pre, ch 1 post, ch 2 post, presence
            {
                return;
            }

            cmd.Meter = new[] { new CMeter(), new CMeter(), new CMeter() };
            cmd.Meter[0] = new CMeter
            {
                LocationID = _Dev.KUSBExpanderDeviceProps.KUsbReceive.PreGainMeter.LocationID
            };

            if (vals[valueIndex] != "-inf")
            {
                cmd.Meter[0].Level = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US"));
            }

            else // Pre gain meter reports -inf instead of -107.0, but post reports -107.0
            {
                // "-inf" is replaced by -107 so the meter still gets a numeric level, and the
                // cursor advances as if a number had been read.
                cmd.Meter[0].Level = -107;
                valueIndex++;
            }

            cmd.Meter[1] = new CMeter
            {
                LocationID = _Dev.KUSBExpanderDeviceProps.KUsbReceive.PostGainMeter.LocationID
            };

            if (vals[valueIndex] != "-inf")
            {
                cmd.Meter[1].Level = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US"));
            }

            else // Pre gain meter reports -inf instead of -107.0, but post reports -107.0
            {
                cmd.Meter[1].Level = -107;
                valueIndex++;
            }

            cmd.Meter[2] = new CMeter
            {
                LocationID = _Dev.KUSBExpanderDeviceProps.KUsbTransmit.PostGainMeter.LocationID
            };

            if (vals[valueIndex] != "-inf")
            {
                cmd.Meter[2].Level = Convert.ToDecimal(vals[valueIndex++], new CultureInfo("en-US"));
            }

            else // Pre gain meter reports -inf instead of -107.0, but post reports -107.0
            {
                cmd.Meter[2].Level = -107;
                valueIndex++;
            }

            // Example: p = 6 (0x04 | 0x02) gives wres 2 for transmit and lres 1 for receive.
            var p = Convert.ToByte(vals[valueIndex], new CultureInfo("en-US"));

            byte wres = 0, lres = 0;

            if ((p & 0x02) == 0x02)
            {
                wres = 2;
            }

            else if ((p & 0x01) == 0x01)
            {
                wres = 1;
            }

            if ((p & 0x08) == 0x08)
            {
                lres = 2;
            }

            else if ((p & 0x04) == 0x04)
            {
                lres = 1;
            }

            acmd.AudioPresence = new[] { new CAudioPresence(), new CAudioPresence() };

            // The low bit pair goes to the transmit location and the high pair to the receive
            // location.
            acmd.AudioPresence[0] = new CAudioPresence
            {
                LocationID = _Dev.KUSBExpanderDeviceProps.KUsbTransmit.LocationID,
                PresenceValue = wres
            };

            acmd.AudioPresence[1] = new CAudioPresence
            {
                LocationID = _Dev.KUSBExpanderDeviceProps.KUsbReceive.LocationID,
                PresenceValue = lres
            };
        }

        /// <summary>
        /// "0" and "1" are checked first because Convert.ToBoolean rejects digits. Other text must
        /// be True or False in any case, with surrounding whitespace allowed, or a FormatException
        /// is thrown.
        /// </summary>
        private static bool StringToBoolean(string val)
        {
            if (val == "0")
            {
                return false;
            }

            if (val == "1")
            {
                return true;
            }

            return Convert.ToBoolean(val, new CultureInfo("en-US"));
        }

        #endregion
    }
}
