/*
 * Converts macro commands between three forms: the text a user types, the command objects (ICmd)
 * sent over the protocol, and XML kept in CCommand records. Text becomes a command through a
 * Processor and a GrammerParser that share one instance. A command becomes text through
 * ICmdToText, which hands each payload type to its own formatter. The formatters that address a
 * channel property share LocationIDToString, which builds a channel, group or property name from
 * the allocated channels, the groups and the kernel's object lookup. Set-value text further
 * resolves property names and enum display names through ModelWalker, GetStringFromEnumIndex and
 * GetEnumDescription. The XML helpers wrap a command's XML in a CCommand or an update-macro
 * command and read it back, and ConvertICmdFromFromXElement picks the concrete command class from
 * the element names it finds.
 */
using DmsProtocol_V1;
using MacroCommand.SuggestionsHelper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Common;
using static DmsProtocol_V1.Constants;
using MacroCommand.CommandComponents;
using System.Xml.Linq;

namespace MacroCommand.Helper
{
    /// <summary>
    /// Provide command convertors from string to command
    /// </summary>
    public static class CommandConvertor
    {
        /// <summary>
        /// Get CSetValueCmd from user entered command string in textbox.
        /// This function will erase all cmds before adding the current command
        /// </summary>
        /// <param name="commandString">commandString</param>
        /// <param name="allocatedChannels">allocatedChannels</param>
        /// <param name="allocatedGroups">allocatedGroups<</param>
        /// <param name="cKernel">cKernel</param>
        /// <returns>CSetValueCmd</returns>
        public static ICmd CovertCommandsIntoCSetValueCmd(string commandString, List<IChannel> allocatedChannels, List<CGroup> allocatedGroups, CKernel cKernel)
        {
            // A new Processor on each call means no tokens or commands carry over between calls.
            // It is given the channels, groups and kernel that the tokens are resolved against.
            Processor processor = new()
            {
                AllocatedChannels = allocatedChannels,
                AllocatedGroups = allocatedGroups,
                CKernel = cKernel
            };
            // The parser is bound to the same processor instance, so it walks whatever
            // ParseCommands leaves there.
            GrammerParser grammerParser = new(processor);
            // The text is split into tokens by SuggestionGenerator.SplitBySpaceAndComma.
            // ParseCommands runs before Walk, so the walk sees the tokens of this call.
            processor.ParseCommands(SuggestionGenerator.SplitBySpaceAndComma(commandString));
            grammerParser.Walk();
            // The result is read from the parser's ICmd property once the walk has finished.
            return grammerParser.ICmd;
        }
        /// <summary>
        /// Get command string from ICmd 
        /// </summary>
        /// <param name="icmd">ICmd</param>
        /// <param name="allocatedChannels">allocatedChannels</param>
        /// <param name="groups">groups</param>
        /// <param name="cKernel">cKernel</param>
        /// <returns>Returns string</returns>
        public static string CovertICmdIntoCommandString(ICmd icmd, List<IChannel> allocatedChannels, List<CGroup> groups, CKernel cKernel)
        {
            // ICmdToText runs twice here, once for the emptiness test and once for the result, so
            // all of its lookups are done twice. A null or empty text gives string.Empty.
            if (string.IsNullOrEmpty((ICmdToText(icmd, allocatedChannels, groups, cKernel))))
            {
                return string.Empty;
            }
            else
            {
                return ICmdToText(icmd, allocatedChannels, groups, cKernel); 
            }
        }
        /// <summary>
        /// Get command string from ICmd 
        /// </summary>
        /// <param name="cmd">ICmd</param>
        /// <param name="allocatedChannels">allocatedChannels</param>
        /// <param name="groups">groups</param>
        /// <param name="cKernel">cKernel</param>
        /// <returns>Returns string</returns>
        public static string ICmdToText(ICmd cmd, List<IChannel> allocatedChannels, List<CGroup> groups, CKernel cKernel)
        {
            // Starting from the empty string means that a null command, or a payload type with no
            // case below, yields "" rather than null.
            string returnString = string.Empty;
            if (cmd is null)
            {
                return returnString;
            }
            // The payload type picks the formatter, and each formatter checks the concrete class
            // again with a pattern match. If the two disagree, the formatter returns an empty
            // string. The delay, run and delete-route formatters need no kernel.
            switch (cmd.PayloadType)
            {
                case EPayloadType.SetValueCmd:
                    returnString = GetSetValueString(allocatedChannels, groups, cmd, cKernel);
                    break;
                case EPayloadType.AddCrosspointCmd:
                    returnString = GetCAddCrossPointString(allocatedChannels, groups, cmd, cKernel);
                    break;
                case EPayloadType.SetRelativeValue:
                    returnString = GetSetRelativeValueCmdString(allocatedChannels, groups, cmd, cKernel);
                    break;
                case EPayloadType.eDeleteRouteCrossPointCmd:
                    returnString = GetCDeleteRouteCrossPointString(allocatedChannels, groups, cmd);
                    break;
                case EPayloadType.MacroDelay:
                    returnString = GetMacroDelayCmdString(cmd);
                    break;
                case EPayloadType.MacroDelaySec:
                    returnString = GetMacroDelayMilliSecCmdString(cmd);
                    break;
                case EPayloadType.RunCommand:
                    returnString = GetRunCmdString(cmd);
                    break;
                case EPayloadType.PeqFilterCmd:
                    returnString = GetPeqFilterCmdString(allocatedChannels, groups, cmd, cKernel);
                    break;
                case EPayloadType.ClearFilter:
                    returnString = GetClearFilterCmdString(allocatedChannels, groups, cmd, cKernel);
                    break;
                case EPayloadType.PassFilterCmd:
                    returnString = GetPassFilterCmdString(allocatedChannels, groups, cmd, cKernel);
                    break;
                // Any other payload type has no text form here and falls through to the empty
                // string.
                default:
                    break;
            }
            return returnString;
        }
        /// <summary>
        /// Obtains parent IChannel from the given locationID and list of IChannel
        /// </summary>
        /// <param name="cLocationID">CLocationID</param>
        /// <param name="allocatedChannels">allocatedChannels</param>
        /// <returns>Returns IChannel</returns>
        public static IChannel? GetPropertyAssociatedChannel(CLocationID cLocationID, List<IChannel> allocatedChannels)
        {
            // Returns the first allocated channel whose room address is a strict prefix of the
            // given location, or null. Example: a channel at five nodes matches a six-node
            // location whose first five nodes equal them. A location of exactly five nodes does
            // not match, because the length test requires the location to be longer.
            IChannel? result = null;
            foreach (IChannel allocatedChannel in allocatedChannels)
            {
                // Only channels with shorter room addresses can be parents. LocationIDToString
                // tests exact matches itself before calling here.
                if (cLocationID.IDNode.Length > allocatedChannel.RoomLocationID.IDNode.Length)
                {
                    // node collects the leading nodes of the location one at a time and is sized
                    // to the channel's address length.
                    CIDNode[] node = new CIDNode[allocatedChannel.RoomLocationID.IDNode.Length];
                    for (int i = 0; i < node.Length; i++)
                    {
                        node[i] = cLocationID.IDNode[i];
                        // The comparison waits until the last slot is filled (i + 1 equals the
                        // channel address length) and then compares node by node with
                        // SequenceEqual, which uses each CIDNode's Equals. A channel with an empty
                        // room address never enters the loop and so can never match.
                        if (allocatedChannel.RoomLocationID.IDNode.Length == i + 1 && allocatedChannel.RoomLocationID.IDNode.SequenceEqual(node))
                        {
                            return allocatedChannel;
                        }
                    }
                }
            }
            // With no prefix match, the result stays null.
            return result;
        }
        /// <summary>
        /// Converts CLoctionID to string
        /// </summary>
        /// <param name="locationId">CLocationID</param>
        /// <param name="cKernel">cKernel</param>
        /// <param name="groupName">Group name</param>
        /// <param name="allocatedChannels">allocatedChannels</param>
        /// <param name="groups">groups</param>
        /// <returns>Returns the string</returns>
        internal static string LocationIDToString(CLocationID locationId, CKernel cKernel, string groupName, List<IChannel> allocatedChannels, List<CGroup> groups)
        {
            StringBuilder stationInputIdAsAString = new StringBuilder();
            string propertyname = string.Empty;
            // A group name wins outright when the first group with that name sits at exactly this
            // location, compared with ==. The text is then only the group name, with no property
            // part.
            if (!string.IsNullOrEmpty(groupName) && groups.Where(s => s.Name == groupName).FirstOrDefault()?.RoomLocationID == locationId)
            {
                return stationInputIdAsAString.AppendFormat("{0}",
                                                            groupName).ToString();
            }
            // The allocated channel at this address (its room address, as a macro line compiles
            // to, or its device address, as a recorded edit holds), or the one whose room address
            // this location extends, names the line: channel addresses are as long as the product
            // makes them (five nodes in a room, two or three on a BMA 360 Dante or Kanab unit).
            IChannel addressedChannel = allocatedChannels.FirstOrDefault(c => c.RoomLocationID.Equals(locationId) || c.LocationID.Equals(locationId)) ?? GetPropertyAssociatedChannel(locationId, allocatedChannels);
            // firstNode shifts the position count so that the node just past a channel's own
            // address is read as position 3. Example: a five-node channel address gives firstNode
            // 2 and the loop starts at i = 5, so i - firstNode = 3. With no channel, firstNode is
            // 0 and positions equal indices.
            int firstNode = addressedChannel == null ? 0 : addressedChannel.RoomLocationID.IDNode.Length - 3;
            if (addressedChannel != null)
            {
                // A matching or parent channel supplies the base name. On an exact address match
                // the location has no further nodes, so the loop does not run and the text is this
                // name alone.
                propertyname = addressedChannel.Name;
            }
            // Past an allocated channel's own address, the next node names its property (read as
            // position 3); without one, only nodes at positions 2 and 3 add text. Any further
            // nodes are ignored, and locations shorter than three nodes give an empty name.
            for (int i = addressedChannel == null ? 0 : addressedChannel.RoomLocationID.IDNode.Length; i < locationId.IDNode.Count(); i++)
            {
                CLocationID locationName;
                switch (i - firstNode)
                {
                    case 2://Get parent channel name
                        // Case 2 is reached only when no allocated channel was found, because with
                        // one the loop starts at position 3. It builds a three-node location from
                        // the first three nodes and takes the name of the kernel object there if
                        // that object is a channel. Otherwise the name stays empty.
                        locationName = new(locationId);
                        locationName.IDNode = new CIDNode[3];
                        locationName.IDNode[0] = locationId.IDNode[0];
                        locationName.IDNode[1] = locationId.IDNode[1];
                        locationName.IDNode[2] = locationId.IDNode[2];                        
                        if (cKernel.GetObject(locationName) is IChannel channel)
                        {
                            propertyname = channel.Name;
                        }
                        break;
                    case 3:
                        // Case 3 always looks up the whole location, not a prefix, and appends the
                        // object's DataType after a dot. Example: channel name Mic1 and a property
                        // object whose DataType prints as Gain give "Mic1.Gain".
                        CBaseObject? property = cKernel.GetObject(locationId) as CBaseObject;
                        if (property is not null)
                        {
                            propertyname = $"{propertyname}.{property.DataType}";
                        }
                        // A filter object also gets its one-based index appended. ObjectIndex 0
                        // appends 1, so "Mic1.Filter" becomes "Mic1.Filter1".
                        if (cKernel.GetObject(locationId) is CFilter filter)
                        {
                            propertyname = $"{propertyname}{filter.ObjectIndex + 1}";
                        }
                        break;
                    default:
                        break;
                }
            }
            // This is reached only when the group check above did not return, that is, when the
            // group does not sit at exactly this location. Example: group Front and property text
            // "Mic1.Gain" give "Front.Gain". A group name made only of spaces fails this test, and
            // the plain property text is used instead.
            if (!string.IsNullOrWhiteSpace(groupName))
            {
                //Get the first index of '.' form the full property name to remove the first part of the property name
                var indexOfDot = propertyname.IndexOf(".");
                if (indexOfDot != -1)
                {
                    //append the group name rename by the '.' to full property name if the group name is not null or white space
                    stationInputIdAsAString.AppendFormat("{0}{1}",
                    groupName, propertyname[indexOfDot..]);
                }
                else
                {
                    /*
                     * append the group name alone as property name if its already naemd as group name
                     * for eg:- after renameing the group name then the property name is same as group name
                     */
                    stationInputIdAsAString.AppendFormat("{0}",
                    groupName);
                }
            }
            else
            {
                // Without a group, the text is the channel or property name as built, which is
                // empty when nothing was found.
                stationInputIdAsAString.Append(propertyname);
            }
            return stationInputIdAsAString.ToString();
        }
        /// <summary>
        /// Get Add crossponit command string from AddCrosspointCmd
        /// </summary>
        /// <param name="allocatedChannels">allocatedChannels</param>
        /// <param name="groups">groups</param>
        /// <param name="cmd">AddCrosspointCmd</param>
        /// <param name="cKernel">cKernel</param>
        /// <returns>Get Add crossponit command string</returns>
        public static string GetCAddCrossPointString(List<IChannel> allocatedChannels, List<CGroup> groups, ICmd cmd, CKernel cKernel)
        {
            // Produces "<set word> route <input> <output> <crosspoint type> <attenuation> Mute
            // On|Off ", with each part followed by a space. A command of any other class gives an
            // empty string.
            string commandString = string.Empty;
            StringBuilder addCrossPointCmd = new();
            if (cmd is CAddCrosspointCmd addCrosspointCmd)
            {
                addCrossPointCmd.AppendFormat("{0} ", EnumDescription.GetDescription(CommandId.eSet));
                addCrossPointCmd.AppendFormat("{0} ", "route");

                // Both ends are matched against allocated channels by room address, taking the
                // first match. The names are then read directly, so both addresses need to belong
                // to allocated channels.
                var inputChannel = allocatedChannels.Where(x => x.RoomLocationID.Equals(addCrosspointCmd.Crosspoint.InputRoomLocationID)).FirstOrDefault();
                var outputChannel = allocatedChannels.Where(x => x.RoomLocationID.Equals(addCrosspointCmd.Crosspoint.OutputRoomLocationID)).FirstOrDefault();

                string inputChannelName = inputChannel.Name;
                string outputChannelName = outputChannel.Name;

                addCrossPointCmd.AppendFormat("{0} ", inputChannelName);
                addCrossPointCmd.AppendFormat("{0} ", outputChannelName);
                // The numeric crosspoint type is cast to Common.CrosspointType and written by its
                // member name. A value with no named member prints as its number.
                CrosspointType crosspointType = (Common.CrosspointType)addCrosspointCmd.Crosspoint.CrosspointType;
                string crosspointTypeString = crosspointType.ToString();
                addCrossPointCmd.AppendFormat("{0} ", crosspointTypeString);
                // Attenuation is written with its own ToString, through AppendFormat's
                // current-culture formatting.
                addCrossPointCmd.AppendFormat("{0} ", addCrosspointCmd.Crosspoint.Attenuation);
                addCrossPointCmd.AppendFormat("{0} ", "Mute");
                // Mute goes through Convert.ToBoolean: a false result writes Off and a true one
                // writes On.
                if (!Convert.ToBoolean(addCrosspointCmd.Crosspoint.Mute))
                {
                    addCrossPointCmd.AppendFormat("{0} ", "Off");
                }
                else
                {
                    addCrossPointCmd.AppendFormat("{0} ", "On");
                }
            }
            return addCrossPointCmd.ToString();
        }
        /// <summary>
        /// Get string from MacroDelayCmd
        /// </summary>
        /// <param name="cmd">cmd</param>
        /// <returns>Get string from MacroDelayCmd</returns>
        public static string GetMacroDelayCmdString(ICmd cmd)
        {
            // The text is "<wait word> MilliSeconds <DelayTime> " with a trailing space. Any other
            // command class yields an empty string.
            string commandString = string.Empty;
            StringBuilder returnString = new();
            if (cmd is CMacroDelay castCommand)
            {
                returnString.AppendFormat("{0} ", EnumDescription.GetDescription(CommandId.WAIT));
                // This command type is labelled with the millisecond unit, the second pause type
                // below with seconds: the unit word is what tells the two apart when the text is
                // parsed back (the wait token reads MilliSeconds into DelayTime, Seconds into Delay).
                string delayUnit = TimeDelayUnits.MilliSeconds.ToString();
                returnString.AppendFormat("{0} ", delayUnit);
                returnString.AppendFormat("{0} ", castCommand.DelayTime);
            }
            return returnString.ToString();
        }
        /// <summary>
        /// Get string from MacroDelayMilliSecCmdString
        /// </summary>
        /// <param name="cmd">cmd</param>
        /// <returns>Get string from MacroDelayMilliSecCmdString</returns>
        public static string GetMacroDelayMilliSecCmdString(ICmd cmd)
        {
            // The text is "<wait word> Seconds <Delay> " with a trailing space. Any other command
            // class yields an empty string.
            string commandString = string.Empty;
            StringBuilder returnString = new();
            if (cmd is CMacroDelaySec castCommand)
            {
                returnString.AppendFormat("{0} ", EnumDescription.GetDescription(CommandId.WAIT));
                // The seconds unit label is paired with this command's Delay value.
                string delayUnit = TimeDelayUnits.Seconds.ToString();
                returnString.AppendFormat("{0} ", delayUnit);
                returnString.AppendFormat("{0} ", castCommand.Delay);
            }
            return returnString.ToString();
        }

        /// <summary>
        /// Get string from PEQFilter Command
        /// </summary>
        /// <param name="allocatedChannels">allocatedChannels</param>
        /// <param name="groups">groups</param>
        /// <param name="cmd">cmd</param>
        /// <param name="cKernel">cKernel</param>
        /// <returns>Get string from PEQFilter Command</returns>
        public static string GetPeqFilterCmdString(List<IChannel> allocatedChannels, List<CGroup> groups, ICmd cmd, CKernel cKernel)
        {
            // Output shape: "<set word> <name> FilterType Peq, Frequency f, Bandwidth b,
            // FilterGain g, Enable True". A comma closes each name-value pair except the last,
            // which also has no trailing space. Enable passes through Convert.ToBoolean and prints
            // as True or False.
            string commandString = string.Empty;
            StringBuilder returnString = new();
            if (cmd is CPeqFilterCmd castCommand)
            {
                returnString.AppendFormat("{0} ", EnumDescription.GetDescription(CommandId.eSet));
                // The location becomes channel or group text the same way as for set-value
                // commands, including replacing the part before the first dot with the group name.
                string propertyname = LocationIDToString(castCommand.RoomLocationID, cKernel, castCommand.GroupName, allocatedChannels, groups);
                returnString.AppendFormat("{0} ", propertyname);
                returnString.AppendFormat("{0} ", "FilterType");
                returnString.AppendFormat("{0}{1} ", "Peq", ",");
                returnString.AppendFormat("{0} ", "Frequency");
                returnString.AppendFormat("{0}{1} ", castCommand.Frequency, ",");
                returnString.AppendFormat("{0} ", "Bandwidth");
                returnString.AppendFormat("{0}{1} ", castCommand.Bandwidth, ",");
                returnString.AppendFormat("{0} ", "FilterGain");
                returnString.AppendFormat("{0}{1} ", castCommand.FilterGain, ",");
                returnString.AppendFormat("{0} ", "Enable");
                returnString.AppendFormat("{0}", Convert.ToBoolean(castCommand.Enable));
            }
            return returnString.ToString();
        }
        /// <summary>
        /// Get string from NofchFilter Command
        /// </summary>
        /// <param name="allocatedChannels">allocatedChannels</param>
        /// <param name="groups">groups</param>
        /// <param name="cmd">cmd</param>
        /// <param name="cKernel">cKernel</param>
        /// <returns>Get string from NofchFilter Command</returns>
        public static string GetNotchFilterCmdString(List<IChannel> allocatedChannels, List<CGroup> groups, ICmd cmd, CKernel cKernel)
        {
            // The shape is the same as the Peq text without FilterGain. No space follows the comma
            // after Notch, so the output reads "FilterType Notch,Frequency".
            string commandString = string.Empty;
            StringBuilder returnString = new();
            if (cmd is CNotchFilterCmd castCommand)
            {
                returnString.AppendFormat("{0} ", EnumDescription.GetDescription(CommandId.eSet));
                string propertyname = LocationIDToString(castCommand.RoomLocationID, cKernel, castCommand.GroupName, allocatedChannels, groups);
                returnString.AppendFormat("{0} ", propertyname);
                returnString.AppendFormat("{0} ", "FilterType");
                returnString.AppendFormat("{0}{1}", "Notch", ",");
                returnString.AppendFormat("{0} ", "Frequency");
                returnString.AppendFormat("{0}{1} ", castCommand.Frequency, ",");
                returnString.AppendFormat("{0} ", "Bandwidth");
                returnString.AppendFormat("{0}{1} ", castCommand.Bandwidth, ",");
                returnString.AppendFormat("{0} ", "Enable");
                returnString.AppendFormat("{0}", Convert.ToBoolean(castCommand.Enable));
            }
            return returnString.ToString();
        }
        /// <summary>
        /// Get string from PassFilter Command
        /// </summary>
        /// <param name="allocatedChannels">allocatedChannels</param>
        /// <param name="groups">groups</param>
        /// <param name="cmd">cmd</param>
        /// <param name="cKernel">cKernel</param>
        /// <returns>Get string from PassFilter Command</returns>
        public static string GetPassFilterCmdString(List<IChannel> allocatedChannels, List<CGroup> groups, ICmd cmd, CKernel cKernel)
        {
            // The shape is the same again with only Frequency, and the type is written by its
            // FilterTypes member name. A value with no named member makes Enum.GetName return
            // null, which AppendFormat writes as nothing, leaving "FilterType , ".
            string commandString = string.Empty;
            StringBuilder returnString = new();
            if (cmd is CPassFilterCmd castCommand)
            {
                returnString.AppendFormat("{0} ", EnumDescription.GetDescription(CommandId.eSet));
                string propertyname = LocationIDToString(castCommand.RoomLocationID, cKernel, castCommand.GroupName, allocatedChannels, groups);
                returnString.AppendFormat("{0} ", propertyname);
                returnString.AppendFormat("{0} ", "FilterType");
                returnString.AppendFormat("{0}{1} ", Enum.GetName(typeof(FilterTypes), castCommand.Type), ",");
                returnString.AppendFormat("{0} ", "Frequency");
                returnString.AppendFormat("{0}{1} ", castCommand.Frequency, ",");
                returnString.AppendFormat("{0} ", "Enable");
                returnString.AppendFormat("{0}", Convert.ToBoolean(castCommand.Enable));
            }
            return returnString.ToString();
        }
        /// <summary>
        /// Get string from ClearFilter Command
        /// </summary>
        /// <param name="allocatedChannels">allocatedChannels</param>
        /// <param name="groups">groups</param>
        /// <param name="cmd">cmd</param>
        /// <param name="cKernel">cKernel</param>
        /// <returns>Get string from ClearFilter Command</returns>
        public static string GetClearFilterCmdString(List<IChannel> allocatedChannels, List<CGroup> groups, ICmd cmd, CKernel cKernel)
        {
            // Written as a set of FilterType to Unknown: "<set word> <name> FilterType Unknown ",
            // with the enum member printed by name.
            StringBuilder returnString = new();
            if (cmd is CClearFilterCmd castCommand)
            {
                returnString.AppendFormat("{0} ", EnumDescription.GetDescription(CommandId.eSet));
                string propertyname = LocationIDToString(castCommand.RoomLocationID, cKernel, castCommand.GroupName, allocatedChannels, groups);
                returnString.AppendFormat("{0} ", propertyname);
                returnString.AppendFormat("{0} ", "FilterType");
                returnString.AppendFormat("{0} ", FilterTypes.Unknown);
            }
            return returnString.ToString();
        }
        /// <summary>
        /// Get string from Run Command
        /// </summary>
        /// <param name="cmd">cmd</param>
        /// <returns>Get string from Run Command</returns>
        public static string GetRunCmdString(ICmd cmd)
        {
            // The text is "<run word> <type description> <name> ". The numeric CommandType is cast
            // to ERunCmdType and written by its description.
            string commandString = string.Empty;
            StringBuilder returnString = new();
            if (cmd is CRunCmd castCommand)
            {
                returnString.AppendFormat("{0} ", EnumDescription.GetDescription(CommandId.RUN_MACRO));
                
                // The run type (0 a macro, 1 a preset) is written, followed by the name.
                string commandtype = EnumDescription.GetDescription((ERunCmdType)castCommand.CommandType);
                returnString.AppendFormat("{0} ", commandtype);
                returnString.AppendFormat("{0} ", castCommand.Name);
            }
            return returnString.ToString();
        }
        /// <summary>
        /// Get string from CDeleteRouteCrossPointString 
        /// </summary>
        /// <param name="allocatedChannels">allocatedChannels</param>
        /// <param name="groups">groups</param>
        /// <param name="cmd">CDeleteRouteCrossPointCmd</param>
        /// <returns>Get string from CDeleteRouteCrossPointString</returns>
        public static string GetCDeleteRouteCrossPointString(List<IChannel> allocatedChannels, List<CGroup> groups, ICmd cmd)
        {
            // The text is "<delete word> <route word> <input> <output> ". As with adding a
            // crosspoint, both room addresses are matched to allocated channels and their names
            // are read directly, so both must be allocated.
            StringBuilder deleteRouteCrossPointCmd = new();
            if (cmd is CDeleteRouteCrossPointCmd CDeleteRouteCrossPointCmd)
            {
                deleteRouteCrossPointCmd.AppendFormat("{0} ", EnumDescription.GetDescription(CommandId.DELETE_ROUTE));
                deleteRouteCrossPointCmd.AppendFormat("{0} ", EnumDescription.GetDescription(CommandId.ROUTE));

                var inputChannel = allocatedChannels.Where(x => x.RoomLocationID.Equals(CDeleteRouteCrossPointCmd.InputChannelRoomLocationID)).FirstOrDefault();
                var outputChannel = allocatedChannels.Where(x => x.RoomLocationID.Equals(CDeleteRouteCrossPointCmd.OutputChannelRoomLocationID)).FirstOrDefault();

                string inputChannelName = inputChannel.Name;
                string outputChannelName = outputChannel.Name;

                deleteRouteCrossPointCmd.AppendFormat("{0} ", inputChannelName);
                deleteRouteCrossPointCmd.AppendFormat("{0} ", outputChannelName);
            }
            return deleteRouteCrossPointCmd.ToString();
        }
        /// <summary>
        /// Get string from GetSetRelativeValueCmdString Command
        /// </summary>
        /// <param name="allocatedChannels">allocatedChannels</param>
        /// <param name="groups">groups</param>
        /// <param name="cmd">cmd</param>
        /// <param name="cKernel">cKernel</param>
        /// <returns>Get string from GetSetRelativeValueCmdString Command</returns>
        public static string GetSetRelativeValueCmdString(List<IChannel> allocatedChannels, List<CGroup> groups, ICmd cmd, CKernel cKernel)
        {
            // Builds "<relative word> <location> <property> <value>". The property and value parts
            // are added only when the command carries a property ID other than eAccessIdNotUsed
            // and the location produced some text.
            string propertyname = string.Empty;
            StringBuilder setRelativeValueCommand = new();
            if (cmd is CSetRelativeValueCmd castCommand)
            {
                setRelativeValueCommand.AppendFormat("{0} ", EnumDescription.GetDescription(CommandId.SET_RELATIVE));
                string locationID = LocationIDToString(castCommand.RoomLocationID, cKernel, castCommand.GroupName, allocatedChannels, groups);
                setRelativeValueCommand.AppendFormat("{0} ", locationID);
                if (castCommand.PropertyID != (byte)EAccessId.eAccessIdNotUsed && !string.IsNullOrWhiteSpace(locationID))
                {
                    // The property name is looked up by the location text and the property ID,
                    // which is passed in both ID positions. A null result is replaced by an empty
                    // NameMap, so the checks below fall through to the unknown case.
                    NameMap? propertyName = ModelWalker.GetPropertyNameFromIdType(allocatedChannels, groups, cKernel, locationID, castCommand.PropertyID, castCommand.PropertyID);

                    if (propertyName is null)
                    {
                        propertyName = new NameMap();
                    }
                    // An alias takes precedence over the RmrName. With neither, the marker "
                    // Unknown property id" is written in place of a name.
                    if (!string.IsNullOrWhiteSpace(propertyName.Alias))
                    {
                        propertyname = propertyName.Alias;
                    }
                    else if (!string.IsNullOrWhiteSpace(propertyName.RmrName))
                    {
                        propertyname = propertyName.RmrName;
                    }
                    else
                    {
                        setRelativeValueCommand.Append(" Unknown property id");
                    }
                    if (!string.IsNullOrWhiteSpace(propertyname))
                    {
                        setRelativeValueCommand.AppendFormat("{0}", propertyname);
                        ModelWalker.GetPropertyInfoAtLocation(allocatedChannels, groups, cKernel, locationID, propertyname);
                    }
                     // ObjectData is written after a space through ?., so a null value leaves only
                     // the space.
                     setRelativeValueCommand.Append(" " + castCommand.ObjectData?.ToString());
                }
            }
            return setRelativeValueCommand.ToString();
        }
        /// <summary>
        /// Get string from SetValue command
        /// </summary>
        /// <param name="allocatedChannels">allocatedChannels</param>
        /// <param name="groups">groups</param>
        /// <param name="cmd">cmd</param>
        /// <param name="cKernel">cKernel</param>
        /// <returns>Get string from SetValue command</returns>
        public static string GetSetValueString(List<IChannel> allocatedChannels, List<CGroup> groups, ICmd cmd, CKernel cKernel)
        {
            // Builds "<set word> <location> <property> <value>" from the command's LocationID, not
            // a room location. It uses the same name lookup and the same Alias-then-RmrName choice
            // as the relative form.
            System.Reflection.PropertyInfo? property = null;
            string propertyname = string.Empty;
            StringBuilder setValueCommand = new();
            if (cmd is CSetValueCmd castCommand)
            {
                setValueCommand.AppendFormat("{0} ", EnumDescription.GetDescription(CommandId.eSet));
                string locationID = LocationIDToString(castCommand.LocationID, cKernel, castCommand.GroupName, allocatedChannels, groups);
                setValueCommand.AppendFormat("{0} ", locationID);
                // Without a usable property ID or location text, only the set word and the
                // location are written.
                if (castCommand.PropertyID != (byte)EAccessId.eAccessIdNotUsed && !string.IsNullOrWhiteSpace(locationID))
                {
                    NameMap? propertyName = ModelWalker.GetPropertyNameFromIdType(allocatedChannels, groups, cKernel, locationID, castCommand.PropertyID, castCommand.PropertyID);
                    if (propertyName is null)
                    {
                        propertyName = new NameMap();
                    }
                    if (!string.IsNullOrWhiteSpace(propertyName.Alias))
                    {
                        propertyname = propertyName.Alias;
                    }
                    else if (!string.IsNullOrWhiteSpace(propertyName.RmrName))
                    {
                        propertyname = propertyName.RmrName;
                    }
                    else
                    {
                        setValueCommand.Append(" Unknown property id");
                    }
                    if (!string.IsNullOrWhiteSpace(propertyname))
                    {
                        setValueCommand.AppendFormat("{0}", propertyname);
                    }
                    // The value formatting below reads attributes from this PropretyInfo, so the
                    // name lookup has to return property info for the value part to be produced.
                    property = propertyName.PropretyInfo;
                    // The property's first macro attribute decides how the value is shown; a
                    // property without one is shown as plain text. Enum-style controls are shown by their display names instead of raw numbers.
                    if (((property.GetCustomAttributes(typeof(MacroEnabledAttribute), false).FirstOrDefault() as MacroEnabledAttribute)?.MacroType == EMacroControlType.UseEnum))
                    {
                        // A boolean is first turned into an EBoolean index from its lower-cased
                        // text. "True" gives EBoolean.True, "false" gives EBoolean.False, and any
                        // other text keeps index 0.
                        if (property.PropertyType == typeof(bool))
                        {
                            int boolIndex = 0;
                            var value = castCommand.ObjectData.ToString().ToLower();
                            if (value == "false")
                            {
                                boolIndex = (int)EBoolean.False;
                            }
                            else if (value == "true")
                            {
                                boolIndex = (int)EBoolean.True;
                            }
                            // The type used to name the index comes from the property through
                            // ModelWalker.GetCustomDisplayType.
                            Type type = ModelWalker.GetCustomDisplayType(property);
                            string Name = GetStringFromEnumIndex(boolIndex, type);
                            setValueCommand.Append(" " + Name);
                        }
                        else
                        {
                            // Other enum-style values must be integer text, because
                            // Convert.ToInt32 throws FormatException otherwise. The number is then
                            // named through the property's display type.
                            var index = Convert.ToInt32(castCommand.ObjectData.ToString());
                            Type type = ModelWalker.GetCustomDisplayType(property);
                            string Name = GetStringFromEnumIndex(index, type);
                            setValueCommand.Append(" " + Name);
                        }

                    }
                    else
                    {
                        // A value that is not enum-style is written with its own ToString after a
                        // space.
                        setValueCommand.Append(" " + castCommand.ObjectData.ToString());
                    }
                }
            }
            return setValueCommand.ToString();
        }
       
        /// <summary>
        /// Get prpoperty name from string
        /// </summary>
        /// <param name="index">index</param>
        /// <param name="type">type</param>
        /// <returns>Get prpoperty name from string</returns>
        internal static string GetStringFromEnumIndex(int index , Type type)
        {
            // The display type is matched by its simple Name, not its full name. Only these five
            // enum names are handled, and any other type leaves the result empty. EAGC_ALCMode is
            // written by its member name, the others by their Description text through
            // GetEnumDescription. The int is cast to the enum without a range check.
            string returnstring = string.Empty;
            switch (type.Name)
            {
                case "EAGC_ALCMode":
                    returnstring = ((EAGC_ALCMode)index).ToString();
                    break;
                case "EGRCoarseGainValues":
                    returnstring = GetEnumDescription((EGRCoarseGainValues)index).ToString();
                    break;
                case "EBoolean":
                    returnstring = GetEnumDescription((EBoolean)index).ToString();
                    break;
                case "EDecayRate":
                    returnstring = GetEnumDescription((EDecayRate)index).ToString();
                    break;
                case "EGateMode":
                    returnstring = GetEnumDescription((EGateMode)index).ToString();
                    break;
            }
            return returnstring;
        }
        /// <summary>
        /// Get description from enum
        /// </summary>
        /// <param name="value">value</param>
        /// <returns>Get description from enum</returns>
        public static string GetEnumDescription(Enum value)
        {
            // Reflection finds the enum field named by the value's ToString and reads its
            // DescriptionAttribute entries, with inherited ones excluded. Example: a member marked
            // Description("Slow") returns "Slow", and a member with no attribute returns its own
            // name.
            var attributes = (System.ComponentModel.DescriptionAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
            if (attributes != null && attributes.Any())
            {
                return attributes.First().Description;
            }
            return value.ToString();
        }
        /// <summary>
        /// Get Xml string from ICmd 
        /// </summary>
        /// <param name="cmd">ICmd</param>
        /// <returns>Get Xml string from ICmd</returns>
        public static XElement GetXmlStringFromIcmd(ICmd cmd)
        {
            // The wrapper element is named SetValueCmd for every command type, and the command's
            // ToXml writes into it by ref with an empty prefix and index 0.
            // ConvertICmdFromFromXElement ignores the wrapper's own name: it picks the class from
            // descendant names and reads the first child.
            XElement Element = new("SetValueCmd");
            cmd.ToXml(ref Element, "", 0);
            return Element;
        }
        /// <summary>
        /// Create CCommand from Xelement
        /// </summary>
        /// <param name="xElement">XElement</param>
        /// <param name="roomLocationId">CLocationID</param>
        /// <returns>Create CCommand from Xelement</returns>
        public static CCommand CreateCCommandFromXElement(XElement xElement, CLocationID roomLocationId)
        {
            // Stores the element's text form together with the room location. The XML is kept as a
            // string, so anything reading it later must parse it again.
            return new CCommand()
            {
                XmlString = xElement.ToString(),
                RoomLocationID = roomLocationId
            };
        }
        /// <summary>
        /// Convert ICmd from CCommand
        /// </summary>
        /// <param name="cCommand">CCommand</param>
        /// <param name="macroRoomLocationID">CLocationID</param>
        /// <returns>Convert ICmd from CCommand</returns>
        public static CUpdateMacroCmd ConvertIcmdFromCCommand(CCommand cCommand, CLocationID macroRoomLocationID)
        {
            // Wraps a single CCommand in a one-element Commands array, tagged with the macro's
            // room location.
            CUpdateMacroCmd? setValueCmd = new CUpdateMacroCmd();
            setValueCmd.Commands = new CCommand[] { cCommand };
            setValueCmd.MacroRoomLocationID = macroRoomLocationID;
            return setValueCmd;
        }
        /// <summary>
        /// Convert ICmd from CCommand
        /// </summary>
        /// <param name="cCommand">CCommand</param>
        /// <returns>Convert ICmd from CCommand</returns>
        public static XElement? ConvertXElementFromCCommand(CCommand cCommand)
        {
            // A null input returns null instead of being serialised.
            if (cCommand is null) { return null; }
            // Serialising into a fresh command element and reparsing its text gives a detached
            // copy, whose first child is then read back as a CCommand.
            XElement Element = new("command");
            cCommand.ToXml(ref Element, "", 0);
            XElement returnelement = XElement.Parse(Element.ToString());
            CCommand? returnSetValue = new();
            // Only a successful FromXml with non-empty XmlString yields a result: the stored XML
            // text is parsed into the returned element. A failed read or empty text returns null,
            // and XElement.Parse throws XmlException on text that is not well-formed.
            if (returnSetValue.FromXml(returnelement.FirstNode as XElement, "", false, true) && !string.IsNullOrEmpty(returnSetValue.XmlString))
            {
                return XElement.Parse(returnSetValue.XmlString);
            }
            return null;
        }
        /// <summary>
        /// Convert ICmd from Xelement
        /// </summary>
        /// <param name="returnSetValue">XElement</param>
        /// <returns>Convert ICmd from Xelement</returns>
        public static ICmd? ConvertICmdFromFromXElement(XElement? returnSetValue)
        {
            // A null element gives a null command.
            if (returnSetValue is null) { return null; }
            ICmd? cmd = null;
            // The class is chosen by element names found among the descendants; the root itself is
            // not tested. The names are checked in this order and the first match wins. They must
            // match exactly, so a MacroDelaySec element does not pass the MacroDelay test.
            // Anything unmatched is read as a CSetValueCmd.
            if (returnSetValue.Descendants("Crosspoint").Any())
            {
                // For a crosspoint, the CCrosspoint reads the first child element itself and is
                // then wrapped in a new CAddCrosspointCmd. In the other branches the command
                // object reads that element.
                CCrosspoint crosspoint = new();
                crosspoint.FromXml(returnSetValue.FirstNode as XElement, "", false, true);
                cmd = new CAddCrosspointCmd
                {
                    Crosspoint = crosspoint
                };
            }
            else if (returnSetValue.Descendants("SetRelativeValueCmd").Any())
            {
                cmd = new CSetRelativeValueCmd();
                cmd.FromXml(returnSetValue.FirstNode as XElement, "", false, true);
            }
            else if (returnSetValue.Descendants("MacroDelay").Any() || returnSetValue.Descendants("MacroDelayCmd").Any())
            {
                // Either the short or the Cmd-suffixed element name selects the millisecond delay
                // class, and the seconds branch below accepts both forms the same way.
                cmd = new CMacroDelay();
                cmd.FromXml(returnSetValue.FirstNode as XElement, "", false, true);
            }
            else if (returnSetValue.Descendants("MacroDelaySec").Any() || returnSetValue.Descendants("MacroDelaySecCmd").Any())
            {
                cmd = new CMacroDelaySec();
                cmd.FromXml(returnSetValue.FirstNode as XElement, "", false, true);
            }
            else if (returnSetValue.Descendants("DeleteRouteCrossPointCmd").Any())
            {
                cmd = new CDeleteRouteCrossPointCmd();
                cmd.FromXml(returnSetValue.FirstNode as XElement, "", false, true);
            }
            else if (returnSetValue.Descendants("RunCmd").Any())
            {
                cmd = new CRunCmd();
                cmd.FromXml(returnSetValue.FirstNode as XElement, "", false, true);
            }
            else if (returnSetValue.Descendants("ClearFilterCmd").Any())
            {
                cmd = new CClearFilterCmd();
                cmd.FromXml(returnSetValue.FirstNode as XElement, "", false, true);
            }
            else if (returnSetValue.Descendants("PassFilterCmd").Any())
            {
                cmd = new CPassFilterCmd();
                cmd.FromXml(returnSetValue.FirstNode as XElement, "", false, true);
            }
            else if (returnSetValue.Descendants("PeqFilterCmd").Any())
            {
                cmd = new CPeqFilterCmd();
                cmd.FromXml(returnSetValue.FirstNode as XElement, "", false, true);
            }
            else
            {
                cmd = new CSetValueCmd();
                cmd.FromXml(returnSetValue.FirstNode as XElement, "", false, true);
            }
            
            // For a non-null input, cmd is never null here, because the final else always creates
            // a CSetValueCmd.
            return cmd;
        }
    }
}
