/*
 * Turns the comma-separated rows of several settings tables into values on the Kernel. Each data
 * row is "device type, global ID, value": the first two fields and a fixed table code (1000 for
 * box rows, 2000 for stack rows, 3000 for VoIP rows) form a three-part key. The entry in
 * PropertyMap.PropMap whose value equals that key supplies a type list, an index and a value type.
 * ConvertValue turns the text into a typed object for that value type, and a location ID chosen
 * per table says where it is stored. The Get...Commands methods split a table into rows, skip the
 * first two, stop at a row containing "END" and pass each row to its line converter.
 */
using C1Logger;
using RenroNor;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Linq;
using static DmsProtocol_V1.DeviceInfo;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Converts one stack row and returns whether it was applied; a row whose key is not in the
        /// map leaves res false and reaches the failure log below.
        /// </summary>
        bool ConvertStackLine(string row)
        {
            var res = false;
            var lineSplit = row.Split(',');

            // Convert.ToUInt32 throws on an empty or non-numeric field, and a row with fewer than
            // three fields throws when lineSplit[2] is read.
            var deviceType = Convert.ToUInt32(lineSplit[0]);
            var globalID = Convert.ToUInt32(lineSplit[1]);

            // The 2000 marks the key as a stack row, so the same device type and global ID in a
            // box row (1000) or VoIP row (3000) finds a different map entry.
            var searchKey = new Tuple<uint, uint, uint>(2000u, deviceType, globalID);

            // PropMap is searched by value; when nothing matches, FirstOrDefault yields a default
            // pair whose Key is null.
            var keyProps = PropertyMap.PropMap.FirstOrDefault(x => x.Value.Equals(searchKey)).Key;
            if (keyProps != null)
            {
                // A mapped entry with a null type list is a row that is recognised but not stored,
                // and it counts as success.
                if (keyProps.Item1 != null)
                {
                    // Every stack row addresses the stack settings: by the kernel's own address of
                    // them (the map's type list leaves out the kernel's node).
                    var propID = Kernel.StackSettings.LocationID;

                    // A value type of uint.MaxValue marks a property with no simple type, so the
                    // raw text goes to the complex-property handler instead of ConvertValue.
                    if (keyProps.Item3 != uint.MaxValue)
                    {
                        var propValue = ConvertValue(lineSplit[2], keyProps.Item3);
                        res = Kernel.SetStackValue(propID, keyProps.Item3, propValue);
                    }
                    else
                    {
                        // Only the search key and the untouched value text are passed here; the
                        // first three arguments are null, null and 0.
                        res = E2RCommon.CheckForComplexProperty(null, null, 0, searchKey, lineSplit[2]);
                    }
                }
                else
                {
                    // Skipped rows return true, so they do not trigger the failure log below.
                    res = true;
                }
            }

            // This is reached both for an unmapped key and for a false result from SetStackValue
            // or CheckForComplexProperty; the message gives the three-part key.
            if (!res)
                E2RCommon.LogAndThrow(ELogLevels.Error, $"Set Stack Value Failed for {searchKey}", false);

            return res;
        }

        /// <summary>
        /// Returns the text unchanged for string properties, or the number or boolean that matches
        /// the property's data type. Conversion errors such as FormatException or OverflowException
        /// are not caught here.
        /// </summary>
        private object ConvertValue(string val, uint valType)
        {
            object propValue = val;
            // The type mapping is built on first use, so ConvertValue works no matter which table
            // is converted first.
            if (Constants.PropertyTypeMapping == null)
            {
                Constants.InitPropertyTypeMapping();
            }

            // The value type from the map selects a data-type code; 0 means the value is kept as
            // text.
            byte propertyType = Constants.PropertyTypeMapping[valType];
            // Every "0x" in the text is removed, not only a leading one.
            val = val.Replace("0x", "");
            // For text properties, null characters are trimmed from both ends; an empty value
            // keeps the value that propValue was first given.
            if (propertyType == 0)
            {
                if( !string.IsNullOrEmpty(val))
                    propValue = val.Trim('\0');
            }
            else
            {
                // Placeholder values "NA", "BLANK" and empty text all become zero, so numeric
                // properties never receive an empty parse.
                if (val == "NA" || string.IsNullOrEmpty(val) || val == "BLANK")
                {
                    val = "0";
                }

                switch ((Constants.EDataType)propertyType)
                {

                    // UINT_8 and UINT_16 go through decimal, so "12.0" gives 12 and fractions are
                    // rounded: "2.5" gives 2 and "3.5" gives 4; "300" overflows a byte and throws.
                    case Constants.EDataType.UINT_8:
                        propValue = Convert.ToByte(Convert.ToDecimal(val));
                        break;
                    case Constants.EDataType.UINT_16:
                        propValue = Convert.ToUInt16(Convert.ToDecimal(val));
                        break;

                    // The remaining integer types parse the text directly, so "12.0" throws a
                    // FormatException for them.
                    case Constants.EDataType.UINT_32:
                        propValue = Convert.ToUInt32(val);
                        break;

                    case Constants.EDataType.UINT_64:
                        propValue = Convert.ToUInt64(val);
                        break;

                    case Constants.EDataType.INT_16:
                        propValue = Convert.ToInt16(val);
                        break;

                    case Constants.EDataType.INT_32:
                        propValue = Convert.ToInt32(val);
                        break;

                    case Constants.EDataType.INT_64:
                        propValue = Convert.ToInt64(val);
                        break;

                    // Convert.ToSingle uses the current culture, so the decimal separator the text
                    // needs depends on the machine's culture settings.
                    case Constants.EDataType.FLOAT_32:
                        propValue = Convert.ToSingle(val);
                        break;

                    // Booleans use the project's own string converter rather than
                    // Convert.ToBoolean.
                    case Constants.EDataType.BOOLEAN:
                        propValue = EPPT2RoomRCommon.MyConvert.StringToBoolean(val);
                        break;
                    // Any other data-type code is logged at Info level, with LogAndThrow's last
                    // argument set to true.
                    default:
                        {
                            E2RCommon.LogAndThrow(ELogLevels.Info, $"Property Type {(Constants.EDataType)propertyType} not implemented.", true);
                        }
                        break;
                }
            }
            return propValue;
        }

        /// <summary>
        /// Builds a location ID from a type list and puts the index in the ObjectID of the last
        /// node only; for nodes A, B, C and index 4, only C gets ObjectID 4.
        /// </summary>
        CLocationID CreateStackLocationId(Tuple<Constants.EDataType, Constants.EDataType, Constants.EDataType, Constants.EDataType, Constants.EDataType> typelist, uint index)
        {
            var idNodes = E2RCommon.GetNodes(typelist);
            var locationID = new CLocationID() { IDNode = idNodes.ToArray() };
            // The loop acts only on its final pass; an empty node list sets nothing.
            for (int i = 0; i < locationID.IDNode.Length; i++)
            {
                if (i + 1 == locationID.IDNode.Length)
                {
                    locationID.IDNode[i].ObjectID = index;
                }
            }

            return locationID;
        }

        /// <summary>
        /// Converts the rows of one box table, whose Item1 is the device name and Item2 the table
        /// text. It stops at the first row that fails, so later rows are not converted, and it
        /// returns true for a table with no data rows.
        /// </summary>
        bool GetBoxCommands(Tuple<string, string> box)
        {
            var res = true;
            // Splitting on both '\r' and '\n' while removing empty entries means CRLF line ends do
            // not produce blank rows.
            var rows = box.Item2.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            // Rows 0 and 1 are not converted; data starts at the third non-empty line.
            for (int i = 2; i < rows.Length; i++)
            {
                // Any row that contains "END" anywhere ends the table.
                if (rows[i].Contains("END"))
                {
                    break;
                }
                res = ConvertBoxLine(box.Item1, rows[i]);
                if (!res)
                {
                    break;
                }
            }

            return res;
        }

        /// <summary>
        /// Converts one box row for the named device. Unlike the stack converter it logs nothing,
        /// and an unmapped key returns false, which stops GetBoxCommands.
        /// </summary>
        bool ConvertBoxLine(string devName, string row)
        {
            var res = false;
            var lineSplit = row.Split(',');

            var deviceType = Convert.ToUInt32(lineSplit[0]);
            var globalID = Convert.ToUInt32(lineSplit[1]);

            // The 1000 marks the key as a box row; see ConvertStackLine for the stack equivalent.
            var searchKey = new Tuple<uint, uint, uint>(1000u, deviceType, globalID);

            var keyProps = PropertyMap.PropMap.FirstOrDefault(x => x.Value.Equals(searchKey)).Key;
            if (keyProps != null)
            {
                if (keyProps.Item1 != null)
                {
                    // Can return null when no device has this name, and null is then passed on to
                    // SetValue.
                    var propertyID = CreateBoxLocationId(devName, keyProps);
                    // The value is adjusted for special keys before conversion, so an enum name
                    // can become the number ConvertValue expects.
                    lineSplit[2] = HandleValueExceptions(lineSplit[2], searchKey);
                    var propValue = ConvertValue(lineSplit[2], keyProps.Item3);
                    res = Kernel.DeviceProperties.SetValue(propertyID, keyProps.Item3, propValue);
                }
                else
                {
                    res = true;
                }
            }

            return res;
        }

        /// <summary>
        /// Returns the value unchanged unless the joined key matches one of the listed strings.
        /// </summary>
        string HandleValueExceptions(string val, Tuple<uint, uint, uint> ept)
        {
            var retval = val;
            // The three parts are joined with no separator, so the key (1000, 5, 1) gives
            // "100051".
            var searchKey = $"{ept.Item1}{ept.Item2}{ept.Item3}";
            // When called from ConvertBoxLine the first part is always 1000, so only "100051" can
            // match there.
            if (searchKey == "100051" || searchKey == "3421" || searchKey == "3521")
            {
                string str = "Baud_" + val;
                // The value is prefixed with "Baud_" and parsed as an EBaudRate name, which is
                // case-sensitive. A match becomes the member's integer as text, and a failed parse
                // keeps the original value.
                if (Enum.TryParse(typeof(EBaudRate), str, out var parseRes))
                    retval = $"{(Int32)(EBaudRate)parseRes}";
            }

            return retval;
        }

        /// <summary>
        /// Finds the named device and returns the location ID of the part selected by the type
        /// list. It returns null when no device matches and the device's own ID when the first type
        /// is None.
        /// </summary>
        CLocationID CreateBoxLocationId(string name, Tuple<Tuple<Constants.EDataType, Constants.EDataType, Constants.EDataType, Constants.EDataType, Constants.EDataType>, uint, uint> key)
        {
            // Device lists are searched in a fixed order and the first exact, case-sensitive name
            // match wins, so a name found in an earlier list hides the same name in later lists.
            CBaseDeviceProps dev = Kernel.DeviceProperties.HuddleDeviceProps.FirstOrDefault(x => x.Name.Equals(name));
            if (dev == null)
            {
                dev = Kernel.DeviceProperties.Timp012DeviceProps.FirstOrDefault(x => x.Name.Equals(name));
            }

            if (dev == null)
            {
                dev = Kernel.DeviceProperties.Timp120DeviceProps.FirstOrDefault(x => x.Name.Equals(name));
            }

            if (dev == null)
            {
                dev = Kernel.DeviceProperties.Timp128DDeviceProps.FirstOrDefault(x => x.Name.Equals(name));
            }

            if (dev == null)
            {
                dev = Kernel.DeviceProperties.Timp128DeviceProps.FirstOrDefault(x => x.Name.Equals(name));
            }

            if (dev == null)
            {
                dev = Kernel.DeviceProperties.Timp128SRDDeviceProps.FirstOrDefault(x => x.Name.Equals(name));
            }

            if (dev == null)
            {
                dev = Kernel.DeviceProperties.Timp128SRDeviceProps.FirstOrDefault(x => x.Name.Equals(name));
            }

            if (dev == null)
            {
                dev = Kernel.DeviceProperties.Timp128TDDeviceProps.FirstOrDefault(x => x.Name.Equals(name));
            }

            if (dev == null)
            {
                dev = Kernel.DeviceProperties.Timp128TDeviceProps.FirstOrDefault(x => x.Name.Equals(name));
            }

            if (dev == null)
            {
                dev = Kernel.DeviceProperties.Timp128VDDeviceProps.FirstOrDefault(x => x.Name.Equals(name));
            }

            if (dev == null)
            {
                dev = Kernel.DeviceProperties.Timp128VDeviceProps.FirstOrDefault(x => x.Name.Equals(name));
            }

            if (dev == null)
            {
                dev = Kernel.DeviceProperties.Timp128VTDDeviceProps.FirstOrDefault(x => x.Name.Equals(name));
            }

            if (dev == null)
            {
                dev = Kernel.DeviceProperties.Timp128VTDeviceProps.FirstOrDefault(x => x.Name.Equals(name));
            }

            if (dev == null)
            {
                dev = Kernel.DeviceProperties.Timp48TDeviceProps.FirstOrDefault(x => x.Name.Equals(name));
            }

            if (dev == null)
            {
                dev = Kernel.DeviceProperties.Timp48VDeviceProps.FirstOrDefault(x => x.Name.Equals(name));
            }

            if (dev == null)
            {
                dev = Kernel.DeviceProperties.Timp48VTDDeviceProps.FirstOrDefault(x => x.Name.Equals(name));
            }

            if (dev == null)
            {
                dev = Kernel.DeviceProperties.Timp48VTDeviceProps.FirstOrDefault(x => x.Name.Equals(name));
            }


            // Only the 1st, 2nd, 4th and 5th types of the list are examined; the 3rd is never read
            // here.
            if (dev != null && key.Item1.Item1 != Constants.EDataType.None)
            {
                switch (key.Item1.Item1)
                {
                    case Constants.EDataType.Type_Device_Ep: return dev.SerialPort.LocationID;
                    // key.Item2 is the map entry's index and selects an element of EthernetValues;
                    // an index beyond the list throws.
                    case Constants.EDataType.Type_Device_Network_Value: return dev.EthernetValues[(Int32)key.Item2].LocationID;
                    case Constants.EDataType.Type_Device_Dante: return dev.DanteProps.LocationID;
                    // VoIP keys go one level deeper for each non-None type. After a logged unknown
                    // type the break leads to the enclosing level's location ID, so (VoIP_Props,
                    // VoIP, None) returns the VoIP device's ID.
                    case Constants.EDataType.Type_Device_VoIP_Props:
                        if (key.Item1.Item2 != Constants.EDataType.None)
                        {
                            switch (key.Item1.Item2)
                            {
                                case Constants.EDataType.Type_Device_VoIP:
                                    if (key.Item1.Item4 != Constants.EDataType.None)
                                    {
                                        switch (key.Item1.Item4)
                                        {
                                            case Constants.EDataType.Type_Device_Network_Value:
                                                return dev.VoipProps.VoipDevice.EthernetValues[(Int32)key.Item2].LocationID;
                                            case Constants.EDataType.Type_Virtual_Lan:
                                                if (key.Item1.Item5 != Constants.EDataType.None)
                                                {
                                                    switch (key.Item1.Item5)
                                                    {
                                                        case Constants.EDataType.Type_Device_Network_Value:
                                                            return dev.VoipProps.VoipDevice.VoipVlan.EthernetValues[(Int32)key.Item2].LocationID;
                                                        default:
                                                            // Reached for an unknown fifth type, before the
                                                            // VLAN's own ID is returned below.
                                                            E2RCommon.LogAndThrow(ELogLevels.Error, $"key {ExpandKey(key)} not implemented", true);
                                                            break;
                                                    }
                                                }
                                                // Reached when the fifth type is None or after the
                                                // log above.
                                                return dev.VoipProps.VoipDevice.VoipVlan.LocationID;
                                            default:
                                                E2RCommon.LogAndThrow(ELogLevels.Error, $"key {ExpandKey(key)} not implemented", true);
                                                break;
                                        }
                                    }
                                    return dev.VoipProps.VoipDevice.LocationID;
                                default:
                                    E2RCommon.LogAndThrow(ELogLevels.Error, $"key {ExpandKey(key)} not implemented", true);
                                    break;
                            }
                        }
                        return dev.VoipProps.LocationID;
                    // Every non-None second type is logged as not implemented; after that the
                    // camera's location ID is returned.
                    case Constants.EDataType.Type_Device_AV_Camera:
                        if (key.Item1.Item2 != Constants.EDataType.None)
                        {
                            switch (key.Item1.Item2)
                            {
                                case Constants.EDataType.Type_Device_VoIP_Subtype:
                                    E2RCommon.LogAndThrow(ELogLevels.Error, $"key {ExpandKey(key)} not implemented", true);
                                    break;
                                default:
                                    E2RCommon.LogAndThrow(ELogLevels.Error, $"key {ExpandKey(key)} not implemented", true);
                                    break;
                            }
                        }
                        // The device is reached through the ISupportCamera interface, so this path
                        // needs the found device to implement it.
                        return (dev as ISupportCamera).CameraProps.LocationID;
                    default: E2RCommon.LogAndThrow(ELogLevels.Error, $"key {ExpandKey(key)} not implemented", true); break;
                }
            }

            // Types of None and unknown types that do not throw end here with the device's own ID,
            // or null when no device was found.
            return dev?.LocationID;
        }

        /// <summary>
        /// Same row loop as GetBoxCommands, for the VoIP table; it stops at "END" or at the first
        /// row that fails.
        /// </summary>
        bool GetVoipCommands(Tuple<string, string> voiptable)
        {
            var res = true;
            var rows = voiptable.Item2.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 2; i < rows.Length; i++)
            {
                if (rows[i].Contains("END"))
                {
                    break;
                }
                res = ConvertVoipLine(rows[i]);
                if (!res)
                {
                    break;
                }
            }

            return res;
        }

        /// <summary>
        /// Converts one VoIP row into the stack VoIP settings, using the map's type list and index
        /// to build the location ID.
        /// </summary>
        bool ConvertVoipLine(string row)
        {
            // Starts true, so a row whose key is not in the map counts as success here, unlike in
            // the box and stack converters.
            var res = true;
            var lineSplit = row.Split(',');

            var deviceType = Convert.ToUInt32(lineSplit[0]);
            var globalID = Convert.ToUInt32(lineSplit[1]);

            // The 3000 marks the key as a VoIP row.
            var searchKey = new Tuple<uint, uint, uint>(3000u, deviceType, globalID);

            var keyProps = PropertyMap.PropMap.FirstOrDefault(x => x.Value.Equals(searchKey)).Key;
            if (keyProps != null)
            {
                if (keyProps.Item1 != null)
                {
                    // Unlike stack rows, there is no uint.MaxValue check, so the value type is
                    // always passed to ConvertValue.
                    var propertyID = CreateStackLocationId(keyProps.Item1, keyProps.Item2);
                    var propValue = ConvertValue(lineSplit[2], keyProps.Item3);
                    res = Kernel.StackSettings.VoipSettings.SetStackValue(propertyID, keyProps.Item3, propValue);
                }
                else
                {
                    res = true;
                }
            }

            return res;
        }

        /// <summary>
        /// Reads the room active table into groups keyed by the row number, then applies them.
        /// Item2 must hold at least one non-empty line, because rows[0] is read.
        /// </summary>
        bool     GetRoomCommands(Tuple<string, string> roomtable)
        {
            //Property List info: Active Table Row #, Room Name, Configuration

            var rows = roomtable.Item2.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            // Each entry holds the subroom name, the configuration name and the active flag.
            var RoomActiveConfigTable = new Dictionary<int, List<Tuple<string, string, byte>>>();
            // Text with a different first line yields an empty dictionary, and
            // ConvertRoomActiveConfigLine then returns false.
            if (rows[0].Contains("ROOM CONFIGURATION ACTIVE TABLE"))
            {
                for (int i = 2; i < rows.Length; i++)
                {
                    if (rows[i].Contains("END"))
                    {
                        break;
                    }
                    // Empty fields are removed, so a row with a blank name shifts the later
                    // columns left, and row[3] can then be out of range.
                    var row = rows[i].Split(new []{ ','}, StringSplitOptions.RemoveEmptyEntries);
                    var rowNum = Convert.ToInt32(row[0]);

                    if (!RoomActiveConfigTable.ContainsKey(rowNum))
                    {
                        RoomActiveConfigTable.Add(rowNum, new List<Tuple<string, string, byte>>());
                    }
                    // Rows with the same row number are collected under one key.
                    RoomActiveConfigTable[rowNum].Add(new Tuple<string, string, byte>(row[1], row[2], Convert.ToByte(row[3])));
                }
            }

            // The result is true only if at least one subroom or configuration name matched.
            return ConvertRoomActiveConfigLine(RoomActiveConfigTable);
        }

        /// <summary>
        /// Sets IsActive on subrooms and configurations whose names match, from a non-zero flag,
        /// and returns whether anything was set.
        /// </summary>
        bool ConvertRoomActiveConfigLine(Dictionary<int, List<Tuple<string, string, byte>>> rooms)
        {
            var res = false;

            foreach (var row in rooms)
            {
                // Only the first physical room's subrooms are searched.
                foreach (var subroom in Kernel.PhysicalRooms[0].Subrooms)
                {
                    foreach (var col in row.Value)
                    {
                        // When the same name appears in several entries, the last one visited
                        // decides IsActive.
                        if (subroom.Name == col.Item1)
                        {
                            subroom.IsActive = Convert.ToBoolean(col.Item3);
                            res = true;
                        }

                        // Configurations are matched by name in every subroom, whether or not that
                        // subroom's own name matched this entry.
                        foreach (var config in subroom.Configurations)
                        {
                            if (config.Name == col.Item2)
                            {
                                config.IsActive = Convert.ToBoolean(col.Item3);
                                res = true;
                            }
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Converts endpoint rows one by one. A failing row does not stop the loop, and the result
        /// is the last value ConvertEPLine returned, or true if it never returned.
        /// </summary>
        bool GetEndPointCommands(Tuple<string, string> endpointLiveValues)
        {
            var res = true;

            var rows = endpointLiveValues.Item2.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 2; i < rows.Length; i++)
            {
                if (rows[i].Contains("END"))
                {
                    break;
                }
                // An exception from a row is caught and logged at Warning level; i counts
                // non-empty lines, so it is not the line number in the original text.
                try
                {
                    res = ConvertEPLine(endpointLiveValues.Item1, rows[i]);
                }
                catch { E2RCommon.LogAndThrow(ELogLevels.Warning, $"Invalid/Unallocated EP Command - Line({i}): {rows[i]}", false); }
            }

            return res;
        }
    }
}
