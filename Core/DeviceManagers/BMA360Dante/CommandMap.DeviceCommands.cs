/*
 * Turns typed device commands into newline-terminated text lines for the BMA360Dante device, one
 * builder method per command type. Each builder forms a four-part key (location, a number, payload
 * type, a flag) and scans CmdMap, or PropMap for value writes, for the first entry whose key
 * equals it. It then joins that entry's tokens with spaces, appends the command's own fields,
 * stores the line on cmd.Message and appends its encoded bytes to the caller's list. When no entry
 * matches, code becomes NotFound and nothing is added; on success code keeps whatever value the
 * caller passed in.
 */
using System.Text;
using Common;
using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;

namespace DeviceManagers.BMA360Dante;


internal partial class CommandMap
{
    private void Get360DCommandForHornFilter(CHornFilterCmd cmd, ref List<byte[]> command, ref EErrorCode code)
    {
        var key = new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(cmd.LocationID,
            0, Constants.EPayloadType.BmaFilterHornDataId, false);
        // FirstOrDefault walks the map one entry at a time using Tuple equality, so each part of
        // the key must match exactly. When nothing matches, v is the default pair, and its null
        // Key is what the check below relies on.
        var v = CmdMap.FirstOrDefault(x => x.Key.Equals(key));
        if (v.Key != null)
        {
            // string.Create with _Culture formats Frequency with that culture instead of the
            // thread's current one. The fixed 7 sits between the map tokens and the enable flag.
            // If the tokens join to "A B", the line is "A B 7 <Enable> <Frequency>" followed by
            // the newline.
            cmd.Message = string.Create(_Culture, $"{string.Join(' ', v.Value)} {7} {cmd.Enable} {cmd.Frequency}{Environment.NewLine}");
            command.Add(Encoding.UTF8.GetBytes(cmd.Message));
        }
        else
            code =EErrorCode.NotFound;
    }
    private void Get360DCommandForIdentifyCmd(CIdentifyCmd cmd, ref List<byte[]> command, ref EErrorCode code)
    {
        var key = new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(cmd.LocationID,
            0, Constants.EPayloadType.IDENTIFY_COMMAND, true);
        // Unlike the filter builders, this key uses true as its last part, so filter and identify
        // entries never match each other's keys.
        var v = CmdMap.FirstOrDefault(x => x.Key.Equals(key));
        if (v.Key != null)
        {
            // A query sends only the name after the tokens. A set also appends Enable.
            cmd.Message = cmd.Query
                ? string.Join(' ', v.Value) + " " + cmd.Name + Environment.NewLine
                : $"{string.Join(' ', v.Value)} {cmd.Name} {cmd.Enable}{Environment.NewLine}";
            command.Add(Encoding.UTF8.GetBytes(cmd.Message));
        }
        else
            code =EErrorCode.NotFound;
    }

    private void Get360DCommandForMeterCommmand(CMeterCmd cmd, ref List<byte[]> command, ref EErrorCode code)
    {
        // The key uses the device's own location, not one taken from cmd, so the line never
        // depends on a target location.
        var key = new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.LocationID,
            0, Constants.EPayloadType.SENSOR_DATA, true);
        var v = CmdMap.FirstOrDefault(x => x.Key.Equals(key));
        if (v.Key != null)
        {
            cmd.Message = string.Join(' ', v.Value) + Environment.NewLine;
            command.Add(Encoding.UTF8.GetBytes(cmd.Message));
        }
        else
            code =EErrorCode.NotFound;
    }

    private void Get360DCommandForNotchFilter(CNotchFilterCmd cmd, ref List<byte[]> command, ref EErrorCode code)
    {
        var key = new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(cmd.LocationID,
            0, Constants.EPayloadType.BmaFilterNotchDataId, false);
        var v = CmdMap.FirstOrDefault(x => x.Key.Equals(key));
        if (v.Key != null)
        {
            // The fixed 11 leads the arguments, and the literal "00.0" always sits between
            // Frequency and Bandwidth.
            cmd.Message =
                string.Create(_Culture, $"{string.Join(' ', v.Value)} {11} {cmd.Enable} {cmd.Frequency} 00.0 {cmd.Bandwidth}{Environment.NewLine}");
            command.Add(Encoding.UTF8.GetBytes(cmd.Message));
        }
        else
            code =EErrorCode.NotFound;
    }

    private void Get360DCommandForPassFilter(CPassFilterCmd cmd, ref List<byte[]> command, ref EErrorCode code)
    {
        var key = new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(cmd.LocationID,
            0, Constants.EPayloadType.BmaFilterPassSpectralisedDataId, false);
        var v = CmdMap.FirstOrDefault(x => x.Key.Equals(key));
        if (v.Key != null)
        {
            // cmd.Type takes the place that the other filter builders give to a fixed number.
            cmd.Message = string.Create(_Culture, $"{string.Join(' ', v.Value)} {cmd.Type} {cmd.Enable} {cmd.Frequency}{Environment.NewLine}");
            command.Add(Encoding.UTF8.GetBytes(cmd.Message));
        }
        else
            code =EErrorCode.NotFound;
    }

    private void Get360DCommandForPeqFilter(CPeqFilterCmd cmd, ref List<byte[]> command, ref EErrorCode code)
    {
        var key = new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(cmd.LocationID,
            0, Constants.EPayloadType.BmaFilterPeqDataId, false);
        var v = CmdMap.FirstOrDefault(x => x.Key.Equals(key));
        if (v.Key != null)
        {
            cmd.Message =
                string.Create(_Culture, $"{string.Join(' ', v.Value)} {6} {cmd.Enable} {cmd.Frequency} {cmd.FilterGain} {cmd.Bandwidth}{Environment.NewLine}");
            command.Add(Encoding.UTF8.GetBytes(cmd.Message));
        }
        else
            code =EErrorCode.NotFound;
    }

    private void Get360DCommandForSetValue(CSetValueCmd cmd, ref List<byte[]> command, ref EErrorCode code)
    {
        // Value writes are looked up in PropMap, keyed by the property ID with a String payload
        // type, instead of in CmdMap.
        var key = new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(cmd.LocationID, cmd.PropertyID,
            Constants.EPayloadType.String, false);
        var v = PropMap.FirstOrDefault(x => x.Key.Equals(key));
        if (v.Key != null)
        {
            var valueString = TweakValue(cmd);
            cmd.Message = string.Join(' ', v.Value) + " " + valueString + Environment.NewLine;
            // The test looks at the whole line, value included, and either token anywhere in it
            // yields AccessDenied with nothing added.
            if (!cmd.Message.Contains(_SerialCommand) && !cmd.Message.Contains(_VerCommand))
            {
                if (StaticIpCommand(cmd))
                {
                    // The prefix is added after the token check and before encoding, so it is part
                    // of both cmd.Message and the bytes that are sent.
                    cmd.Message = "ST " + cmd.Message;
                }

                // This builder encodes with ASCII, unlike the others, so any non-ASCII character
                // in the value is sent as '?'.
                command.Add(Encoding.ASCII.GetBytes(cmd.Message));
            }
            else
                code =EErrorCode.AccessDenied;
        }
        else
            code =EErrorCode.NotFound;
    }

    private static string TweakValue(CSetValueCmd cmd)
    {
        var value = cmd.ObjectData;
        // The level mode (SLVL) maps an incoming 2 down to 1, and other values pass unchanged. The
        // beam width (BWIDTH) is always shifted up by one, so an incoming 0 is sent as 1 (the
        // reverse of what TweakData does with the device's lines). Both conversions go through
        // Convert.ToByte, so a value above 255 throws OverflowException here.
        if (cmd.PropertyID == CBMA360DanteMicrophone.AgcAlcModePropertyID && Convert.ToByte(value) == 2)
            value = Convert.ToByte(value) - 1;
        else if (cmd.PropertyID == CBFZone.BeamWidthPropertyID)
            value = Convert.ToByte(value) + 1;

        // The adjusted value is formatted according to the type that PropertyTypeMapping lists for
        // this property ID.
        var valueString = GetStringFromValue(value, Constants.PropertyTypeMapping[cmd.PropertyID]);
        // The custom-beam masks (BEAMENABLE, CBFZONE) are sent as uppercase hex with no prefix or
        // padding, as the device sends them. For example, 3000 becomes "BB8" and 255 becomes "FF".
        if (cmd.PropertyID == CBMA360DanteMicrophone.AllocatedCustomBeamsPropertyID || cmd.PropertyID == CBMA360DanteMicrophone.EnabledCustomBeamsPropertyID)
            valueString = $"{Convert.ToUInt32(valueString):X}";
        return valueString;
    }

    private void Get360DCommandForSetValueObjectPropertyCmd(
        CSetValueObjectPropertyCmd cmd, ref List<byte[]> command, ref EErrorCode code)
    {
        var key = new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(cmd.LocationID, uint.MaxValue,
            Constants.EPayloadType.Null, false);
        var v = PropMap.FirstOrDefault(x => x.Key.Equals(key));
        if (v.Key != null)
        {
            // The payload must be a CLocationID; any other object, or null, sets InvalidValue and
            // adds nothing.
            if (cmd.ObjectData is not CLocationID id)
            {
                code =EErrorCode.InvalidValue;
                return;
            }

            var lastIndexInList = 0;

            // An empty location sends index 0. Otherwise the last node's ObjectID plus one is
            // sent, so an ObjectID of 3 produces "<tokens> 4".
            if (!id.Equals(new CLocationID()))
            {
                var lastNode = id.IDNode.Last();
                var lastObjectIdInLocationNode = lastNode.ObjectID;
                lastIndexInList = (int)lastObjectIdInLocationNode + 1;
            }

            cmd.Message = $"{string.Join(' ', v.Value)} {lastIndexInList}{Environment.NewLine}";
            command.Add(Encoding.UTF8.GetBytes(cmd.Message));
        }
        else
            code =EErrorCode.NotFound;
    }

    private void Get360DCommandForStandardBeamPatternSizeCmd(CStandardBeamPatternSizeCmd cmd, ref List<byte[]> command,
        ref EErrorCode code)
    {
        // This key uses 323 as its second part where the other CmdMap lookups use 0, so the map
        // entry must be stored with that same number.
        var key = new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(cmd.LocationID,
            323, Constants.EPayloadType.BmaEstimateBreakawayBeamPatternAllDataId, false);
        var v = CmdMap.FirstOrDefault(x => x.Key.Equals(key));
        if (v.Key != null)
        {
            cmd.Message = $"{string.Join(' ', v.Value)} {cmd.BeamPattern}{Environment.NewLine}";
            command.Add(Encoding.UTF8.GetBytes(cmd.Message));
        }
        else
            code =EErrorCode.NotFound;
    }

    /// <summary>
    /// Returns true when the last node of the target location has type 1014. The caller then adds
    /// the "ST " prefix to the line.
    /// </summary>
    private static bool StaticIpCommand(CSetValueCmd cmd)
    {
        return cmd.LocationID.IDNode.Last().Type == 1014u;
    }

    private void Get360DCommandForShelvingFilter(CShelvingFilterCmd cmd, ref List<byte[]> command, ref EErrorCode code)
    {
        // The key is the same one the PEQ builder uses, so both share one map entry. This line
        // sends cmd.Type in place of the fixed 6 and leaves out Bandwidth.
        var key = new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(cmd.LocationID,
            0, Constants.EPayloadType.BmaFilterPeqDataId, false);
        var v = CmdMap.FirstOrDefault(x => x.Key.Equals(key));
        if (v.Key != null)
        {
            cmd.Message =
                string.Create(_Culture, $"{string.Join(' ', v.Value)} {cmd.Type} {cmd.Enable} {cmd.Frequency} {cmd.FilterGain}{Environment.NewLine}");
            command.Add(Encoding.UTF8.GetBytes(cmd.Message));
        }
        else
            code =EErrorCode.NotFound;
    }

    private void Get360DCommandForSystemDefault(CSystemDefaultCmd cmd, ref List<byte[]> command, ref EErrorCode code)
    {
        var key = new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.LocationID,
            0, Constants.EPayloadType.BmaSetStandardValueDataId, true);
        // The key is built from the device location, not from cmd.
        var v = CmdMap.FirstOrDefault(x => x.Key.Equals(key));

        if (v.Key != null)
        {
            cmd.Message = string.Join(' ', v.Value) + Environment.NewLine;
            command.Add(Encoding.UTF8.GetBytes(cmd.Message));
            // This early return has the same effect as the else branch used in the other builders.
            return;
        }
        code =EErrorCode.NotFound;
    }

    private void Get360DCommandForSystemReset(CSystemResetCmd cmd, ref List<byte[]> command, ref EErrorCode code)
    {
        var key = new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.LocationID,
            0, cmd.PayloadType, true);
        var v = CmdMap.FirstOrDefault(x => x.Key.Equals(key));
        if (v.Key != null)
        {
            cmd.Message = string.Join(' ', v.Value) + Environment.NewLine;
            command.Add(Encoding.UTF8.GetBytes(cmd.Message));
        }
        else
            code =EErrorCode.NotFound;
    }

    private void Get360DCommandForUpdateStatusCmd(CUpdateStatusCmd cmd, ref List<byte[]> command, ref EErrorCode code)
    {
        var key = new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.LocationID,
            0, cmd.PayloadType, true);
        var v = CmdMap.FirstOrDefault(x => x.Key.Equals(key));
        if (v.Key != null)
        {
            // Every status line carries the "ST " prefix, the same one StaticIpCommand triggers
            // for value writes.
            cmd.Message = "ST " + string.Join(' ', v.Value) + Environment.NewLine;
            command.Add(Encoding.UTF8.GetBytes(cmd.Message));
        }
        else
            code =EErrorCode.NotFound;
    }
}
