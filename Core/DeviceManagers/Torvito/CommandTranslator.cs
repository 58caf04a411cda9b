/*
 * Translates between device commands and the ASCII text lines the unit exchanges, and supplies
 * lookup keys drawn from a command map. Every lookup goes through the one CommandMap instance the
 * translator owns. Firmware requests become (location, 0, payload type) keys searched in CmdMap,
 * and filter and property keys are read from CmdMap and PropMap. Both TranslateCommand overloads
 * hand the conversion itself to CommandForCommand. Failures are logged and returned as codes,
 * except that exceptions from an outgoing translation reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Common;
using C1Logger;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

namespace DeviceManagers.Torvito
{
    internal class CommandTranslator
    {
        /// <summary>
        /// Returns one entry per firmware command found for the data type: the command text joined
        /// with spaces and ASCII-encoded, paired with 1 when its first token contains HIDLOAD in
        /// any case and 100 otherwise. An unsupported type gives an empty dictionary and an error
        /// log. A key missing from CmdMap is logged and skipped, so the bluetooth case can return
        /// fewer than three entries.
        /// </summary>
        public Dictionary<byte[], int> GetFirmwareCommands(EDataType type)
        {
            var results = new Dictionary<byte[], int>();
            CKanab kanab = new();
            // Each key is (location, 0, payload type). The middle item is zero in every case here,
            // and the bluetooth case asks for three payload types at the same location, in this
            // order.
            var propsDictionaryKeys = new List<Tuple<CLocationID, uint, EPayloadType>>();
            switch (type) 
            {
                case EDataType.fw_version_usb:
                    propsDictionaryKeys.Add(new(kanab.KUSBExpanderDeviceProps.LocationID, 0, EPayloadType.ste_user_fw));
                    break;
                case EDataType.fw_version_bluetooth:
                    propsDictionaryKeys.Add(new(kanab.KBluetoothDeviceProps.LocationID, 0, EPayloadType.ste_nordic_fw));
                    propsDictionaryKeys.Add(new(kanab.KBluetoothDeviceProps.LocationID, 0, EPayloadType.ste_bluetooth_dsp));
                    propsDictionaryKeys.Add(new(kanab.KBluetoothDeviceProps.LocationID, 0, EPayloadType.ste_user_fw));
                    break;
                case EDataType.fw_version_mems:
                    propsDictionaryKeys.Add(new(kanab.CTKBeamForm2DeviceProps.LocationID, 0, EPayloadType.ste_user_fw));
                    break;
            }
            if (propsDictionaryKeys.Count > 0) 
            {
                foreach (var key in propsDictionaryKeys) 
                {
                    // Tuple.Equals compares the items, so a freshly built key finds the matching
                    // map entry. When none matches, FirstOrDefault returns a default pair whose
                    // Key is null, which the next check catches.
                    var item = CommandMap.CmdMap
                        .FirstOrDefault(x => x.Key.Equals(key));
                    if (item.Key != null)
                    {
                        var cmd = string.Join(' ', item.Value) ?? "";
                        // Example: a mapped value whose first token is HIDLOAD, followed by one
                        // argument, becomes the bytes of that two-word line with the number 1; any
                        // other first token gives 100.
                        results.Add(Encoding.ASCII.GetBytes(cmd), item.Value[0].Contains("HIDLOAD", StringComparison.OrdinalIgnoreCase) ? 1 : 100);
                    }
                    else
                    {
                        _Logger.LogIt(ELogLevels.Error, "failed to translate command");
                    }
                }
            }
            else
            {
                _Logger.LogIt(ELogLevels.Error, $"firmware update for {type} not found");
            }
            return results;
        }

        /// <summary>
        /// Keys are grouped by payload type in this fixed order, so callers get all ClearFilter keys
        /// before any CrossoverFilter keys, and so on.
        /// </summary>
        public List<Tuple<CLocationID, uint, EPayloadType>> GetFilterCommandKeys()
        {
            // Only these seven payload types are collected. Within each group the order is
            // whatever CmdMap.Keys enumerates.
            var filterCmdKeys = CommandMap.CmdMap.Keys.Where(x => x.Item3 == EPayloadType.ClearFilter).ToList();
            filterCmdKeys.AddRange(CommandMap.CmdMap.Keys.Where(x => x.Item3 == EPayloadType.CrossoverFilter).ToList());
            filterCmdKeys.AddRange(CommandMap.CmdMap.Keys.Where(x => x.Item3 == EPayloadType.HornFilter).ToList());
            filterCmdKeys.AddRange(CommandMap.CmdMap.Keys.Where(x => x.Item3 == EPayloadType.NotchFilter).ToList());
            filterCmdKeys.AddRange(CommandMap.CmdMap.Keys.Where(x => x.Item3 == EPayloadType.NoisecancelFrequencyFilter).ToList());
            filterCmdKeys.AddRange(CommandMap.CmdMap.Keys.Where(x => x.Item3 == EPayloadType.PeqFilter).ToList());
            filterCmdKeys.AddRange(CommandMap.CmdMap.Keys.Where(x => x.Item3 == EPayloadType.ParameterizedShelvingFilter).ToList());
            return filterCmdKeys;
        }

        public List<Tuple<CLocationID, uint, EPayloadType>> GetPropertyKeys()
        {
            // Returns a new list, so callers can change it without touching PropMap.
            return CommandMap.PropMap.Keys.ToList();
        }

        /// <summary>
        /// The unit reads its text with a point: the line is made under the invariant culture,
        /// whatever culture the calling thread runs under, and the thread's own culture is put
        /// back afterwards.
        /// </summary>
        public EErrorCode TranslateCommand(ICmd command, out byte[]? ary) 
        {
            CultureInfo currentCulture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // Exceptions from the map are not caught here and reach the caller, but the
                // finally block still restores the thread's culture.
                return CommandMap.CommandForCommand(command, out ary);
            }
            finally
            {
                CultureInfo.CurrentCulture = currentCulture;
            }
        }

        public EErrorCode TranslateCommand(byte[] ary, out List<ICmd> commands)
        {
            // Starts as an empty list, so the out value is not null when decoding fails before the
            // map call.
            commands = new();
            EErrorCode results;
            var cmd = string.Empty;
            try
            {
                // Leading and trailing NUL bytes from a fixed-size buffer are stripped, so
                // "ABC\0\0" decodes to "ABC". A null array throws inside GetString and ends as
                // MalformedMessage, with an empty command in the log.
                cmd = Encoding.ASCII.GetString(ary, 0, ary.Length).Trim('\0');
                results = CommandMap.CommandForCommand(cmd, out commands);
                if (results != EErrorCode.NoError)
                {
                    // A non-success code is only logged. It is still returned, along with whatever
                    // commands the map produced.
                    _Logger.LogIt(ELogLevels.Warning, $"Processing command returned {results}");
                }
            }
            catch(FormatException ex)
            {
                _Logger.LogIt(ELogLevels.Error, "'" + cmd.Trim() + "' threw exception " + ex.Message);
                results = EErrorCode.MalformedMessage;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                _Logger.LogIt(ELogLevels.Error, "'" + cmd.Trim() + "' threw exception " + ex.Message);
                results = EErrorCode.MalformedMessage;
            }
            catch (Exception ex)
            {
                // Any other exception is handled like a parse failure: it is logged with the
                // trimmed command text and reported as MalformedMessage.
                _Logger.LogIt(ELogLevels.Error, "'" + cmd.Trim() + "' threw exception " + ex.Message);
                results = EErrorCode.MalformedMessage;
            }
            return results;
        }

        /// <summary>
        /// One map per translator instance; every lookup above reads from it.
        /// </summary>
        private CommandMap CommandMap { get; } = new();
        private readonly Logger _Logger = Logger.Log;
    }
}
