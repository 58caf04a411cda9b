/*
 * Audits the partition setup of the first physical room and raises issues through OnIssueFound.
 * For each available subroom, Validate first checks its macros. It searches a directed graph of
 * "run Macro" references for cycles, checks every command for an empty body, and checks groups
 * named in commands for members. It then walks the subroom's presets in order and, per channel
 * location, records gain, gate mode and line input from the first preset that holds the channel,
 * warning whenever a later preset holds a different value. The three baseline dictionaries are
 * rebuilt for each subroom, so presets are compared only within one subroom.
 */
using static DmsProtocol_V1.Constants;
using System;
using System.Collections.Generic;
using System.Linq;
using CommonUI.Interfaces;
using DmsProtocol_V1;
using CommonUI.Models;
using CommonUI.ViewModels;
using CommonUI.Properties;
using BusinessModels;
using CommonUI.Helpers;
using static CommonUI.BussinessLogic.FileAuditAlgorithms;

namespace CommonUI.BussinessLogic
{
    public class FileAuditPartitionRule : FileAuditRuleBase
    {
        #region Overrided Property
        /// <summary>
        /// As in the other audit rules, ID is the numeric value of the Rule enum member.
        /// </summary>
        public override int ID
        {
            get { return (int)Rule; }
        }

        public override Enumerations.EFileAuditRule Rule
        {
            get { return Enumerations.EFileAuditRule.Rule_PartitionCheck; }
        }

        /// <summary>
        /// The smaller the value is, the higher the rule priority is. The rule priority 
        /// decides the scaning and validating order among rules
        /// </summary>
        public override int Priority { get { return 2; } }
        public override string Name { get { return Resources.PartitionRules; } }
        public override Enumerations.EAuditGroup Group { get { return Enumerations.EAuditGroup.Partition; } }
        #endregion

        public override event EventHandler<IAuditIssue> OnIssueFound;

        /// <summary>
        /// The first parameter in the payloads should be KernelManager
        /// </summary>
        /// <param name="payloads"></param>
        /// <returns></returns>
        public override bool Validate(object[] payloads)
        {
            // KernelMgr keeps its previous value unless the first payload is a KernelManager.
            if (payloads.Length > 0)
            {
                if (payloads[0] is KernelManager kernelMgr)
                {
                    KernelMgr = kernelMgr;
                }
            }

            //Get the physical room which is identified the first physical room
            CPhysicalRoom physicalRoom = KernelMgr.GetFirstPhysicalRoom();

            // Unavailable subrooms are skipped entirely, so neither their macros nor their presets
            // are audited.
            foreach (CSubroom subroom in physicalRoom.Subrooms)
            {
                if (!subroom.IsAvailable)
                {
                    continue;
                }

                // Macro checks run before the preset checks for the subroom, so their issues are
                // raised first.
                ValidateMacros(physicalRoom, subroom);

                #region Checking presets
                // Key: Physical ID of channel object ; Value : Gain
                Dictionary<CLocationID, decimal> channelIDWithGain = new Dictionary<CLocationID, decimal>(new LocationIDComparer());

                // Key: Physical ID of channel object ; Value : Gate Mode 
                Dictionary<CLocationID, byte> channelIDWithGateMode = new Dictionary<CLocationID, byte>(new LocationIDComparer());

                // Key: Physical ID of channel object ; Value : Line Input
                Dictionary<CLocationID, bool> channelIDWithLineInput = new Dictionary<CLocationID, bool>(new LocationIDComparer());

                // Configurations are visited in order, and the first one holding a channel sets
                // its baseline. Example: gains of 0, -6 and -6 in presets A, B and C give warnings
                // on both B and C, because each is compared with A, not with the preset before it.
                foreach (CConfig config in subroom.Configurations)
                {
                    // Level fader and panner channels are left out of the gain comparison only;
                    // the gate mode filter below starts from the unfiltered channel list.
                    IEnumerable<IChannel> allChannelsInPreset = KernelManager.GetAllChannelsFromConfig(config).Where(c => c.DataType != EDataType.LevelFader && c.DataType != EDataType.Panner);

                    //Filter the gate mode channels from preset
                    List<IChannel> gateModeChannels = FilterGateModeChannels(KernelManager.GetAllChannelsFromConfig(config));

                    //Get the line input channel list from preset
                    IEnumerable<IChannel> lineInputChannels = GetLineInputChannelFromConfig(config);

                    //Inspect the gain value in channel level
                    foreach (var channel in allChannelsInPreset)
                    {
                        decimal channelGainInPreset = GetGainValue(channel);

                        // Keys are matched with LocationIDComparer, while the issue reports the
                        // channel's RoomLocationID as the object ID.
                        if (channelIDWithGain.TryGetValue(channel.LocationID, out decimal gainValue))
                        {
                            if (channelGainInPreset != gainValue)
                            {
                                new AuditIssueModelBuilder()
                                .SetOwnerRule(this)
                                .SetIssueType(Enumerations.EIssueType.Warning)
                                .SetIssueCode(Enumerations.EFileAuditErrorCode.Gain_Inconsistent_WithFirstPreset)
                                .SetPhysicalRoomID(physicalRoom.RoomLocationID)
                                .SetSubroomID(subroom.RoomLocationID)
                                .SetSubroomName(subroom.Name)
                                .SetPresetID(config.RoomLocationID)
                                .SetPresetName(config.Name)
                                .SetObjectName(channel.Name)
                                .SetObjectID(channel.RoomLocationID)
                                .SetMainView(Enumerations.EViewType.Channel)
                                .SetDetailView(Enumerations.EFileAuditNavigationView.ChannelProperties)
                                .Build(OnIssueFound);
                            }
                        }
                        else
                        {
                            // A channel's first appearance only records the baseline and never
                            // raises a warning.
                            channelIDWithGain[channel.LocationID] = channelGainInPreset;
                        }
                    }

                    //Inspect the gate mode in channel level
                    foreach (var channel in gateModeChannels)
                    {
                        // Gate mode and line input follow the same first-preset baseline rule as
                        // gain, each in its own dictionary.
                        byte channelGateModeInPreset = GetGateMode(channel);

                        if (channelIDWithGateMode.TryGetValue(channel.LocationID, out byte gateModeValue))
                        {
                            if (channelGateModeInPreset != gateModeValue)
                            {
                                new AuditIssueModelBuilder()
                                .SetOwnerRule(this)
                                .SetIssueType(Enumerations.EIssueType.Warning)
                                .SetIssueCode(Enumerations.EFileAuditErrorCode.GateMode_Inconsistent_WithFirstPreset)
                                .SetPhysicalRoomID(physicalRoom.RoomLocationID)
                                .SetSubroomID(subroom.RoomLocationID)
                                .SetSubroomName(subroom.Name)
                                .SetPresetID(config.RoomLocationID)
                                .SetPresetName(config.Name)
                                .SetObjectName(channel.Name)
                                .SetObjectID(channel.RoomLocationID)
                                .SetMainView(Enumerations.EViewType.Channel)
                                .SetDetailView(Enumerations.EFileAuditNavigationView.ChannelProperties)
                                .Build(OnIssueFound);
                            }
                        }
                        else
                        {
                            channelIDWithGateMode[channel.LocationID] = channelGateModeInPreset;
                        }
                    }

                    //Inspect the Line Input in channel level
                    foreach (var channel in lineInputChannels)
                    {
                        bool channelLineInputInPreset = GetLineInput(channel);

                        if (channelIDWithLineInput.TryGetValue(channel.LocationID, out bool channelLineInputValue))
                        {
                            if (channelLineInputInPreset != channelLineInputValue)
                            {
                                new AuditIssueModelBuilder()
                                .SetOwnerRule(this)
                                .SetIssueType(Enumerations.EIssueType.Warning)
                                .SetIssueCode(Enumerations.EFileAuditErrorCode.LineInput_Inconsistent_WithFirstPreset)
                                .SetPhysicalRoomID(physicalRoom.RoomLocationID)
                                .SetSubroomID(subroom.RoomLocationID)
                                .SetSubroomName(subroom.Name)
                                .SetPresetID(config.RoomLocationID)
                                .SetPresetName(config.Name)
                                .SetObjectName(channel.Name)
                                .SetObjectID(channel.RoomLocationID)
                                .SetMainView(Enumerations.EViewType.Channel)
                                .SetDetailView(Enumerations.EFileAuditNavigationView.ChannelProperties)
                                .Build(OnIssueFound);
                            }
                        }
                        else
                        {
                            channelIDWithLineInput[channel.LocationID] = channelLineInputInPreset;
                        }
                    }
                }
                #endregion
            }

            // Always true; results are delivered only through OnIssueFound.
            return true;
        }

        /// <summary>
        /// Runs the cycle check once over the whole subroom, then both per-command checks for each
        /// command of each macro. ToList takes a snapshot of each collection before iterating.
        /// </summary>
        private void ValidateMacros(CPhysicalRoom room, CSubroom subroom)
        {
            ValidateError2000(room, subroom);

            foreach (CMacro macro in subroom.Macros.ToList())
            {
                foreach (CCommand cmd in macro.Commands.ToList())
                {
                    ValidateError2002(room, subroom, macro, cmd);
                    ValidateError2008(room, subroom, macro, cmd);
                }
            }
        }

        /// <summary>
        /// Builds one graph node per macro and an edge from a macro to each macro it runs. A
        /// command counts as a reference only when its text splits on spaces into exactly three
        /// tokens: "run", "Macro" and a name equal, case-sensitively, to a macro in the same
        /// subroom. So "run Macro Startup" adds an edge to Startup, while a macro name containing a
        /// space yields more tokens and adds no edge.
        /// </summary>
        private void ValidateError2000(CPhysicalRoom room, CSubroom subroom)
        {
            List<DirectedGraphNode> allMacros = new List<DirectedGraphNode>();
            Dictionary<CLocationID, List<CLocationID>> mainMacroIdNeighborsPair = new Dictionary<CLocationID, List<CLocationID>>();
            foreach (CMacro macro in subroom.Macros.ToList())
            {
                allMacros.Add(new DirectedGraphNode(macro.RoomLocationID, macro.Name));

                foreach (CCommand command in macro.Commands.ToList())
                {
                    MacroCommandVM macroCommandVM = new MacroCommandVM(new MacroCommandModel(command));
                    string[] splittedCmd = macroCommandVM.CommandString.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (splittedCmd.Count() == 3 && splittedCmd[0].Equals("run") && splittedCmd[1].Equals("Macro"))
                    {
                        CMacro m = subroom.Macros.ToList().FirstOrDefault(m => m.Name.Equals(splittedCmd[2]));
                        if (null != m)
                        {
                            // A macro that runs the same target twice gets that target listed
                            // twice, and so a duplicate edge.
                            if (mainMacroIdNeighborsPair.TryGetValue(macro.RoomLocationID, out List<CLocationID> value))
                            {
                                value.Add(m.RoomLocationID);
                            }
                            else
                            {
                                mainMacroIdNeighborsPair[macro.RoomLocationID] = new List<CLocationID> { m.RoomLocationID };
                            }
                        }
                    }
                }
            }

            // Edges are attached only after every node exists, so references to macros later in
            // the list still resolve.
            foreach (var Main_Neighbors_Pair in mainMacroIdNeighborsPair)
            {
                DirectedGraphNode mainMacro = allMacros.FirstOrDefault(node => node.ID.Equals(Main_Neighbors_Pair.Key));

                if (null != mainMacro)
                {
                    foreach (var macroNeighborId in Main_Neighbors_Pair.Value)
                    {
                        DirectedGraphNode? neighbor = allMacros.FirstOrDefault(node => node.ID.Equals(macroNeighborId));

                        if (null != neighbor)
                        {
                            mainMacro.Neighborhoods.Add(neighbor);
                        }
                    }
                }
            }

            List<CLocationID> errorRecords = new List<CLocationID>();

            // errorRecords collects every macro already reported, so each macro gets at most one
            // circular-reference issue per subroom, and a start already reported is not searched
            // again.
            foreach (DirectedGraphNode Start in allMacros)
            {
                if (!errorRecords.Contains(Start.ID, new LocationIDComparer()))
                {
                    List<DirectedGraphNode[]> results = DirectedGraphHelper.FindCycles(Start).ToList();

                    foreach (DirectedGraphNode[] cr in results)
                    {
                        List<CLocationID> reachTable = cr.Select(n => n.ID).ToList();

                        // An ID that appears more than once in a cycle path marks where the loop
                        // closes; the first such ID is used as the partner macro below.
                        List<CLocationID> duplicatedIDs = reachTable.GroupBy<CLocationID, CLocationID>(n => n).Where<IGrouping<CLocationID, CLocationID>>(g => g.Count() > 1).Select(i => i.First()).ToList();

                        List<CLocationID> effectiveMacroIds = cr.Select(n => n.ID).Distinct().ToList();

                        // Macros already reported are removed before issues are raised for this
                        // path.
                        effectiveMacroIds.RemoveAll(new Predicate<CLocationID>(errorRecords.Contains));

                        foreach (CLocationID id in effectiveMacroIds)
                        {
                            if (!errorRecords.Contains(id))
                            {
                                CMacro effectiveMacro = subroom.Macros.ToList().FirstOrDefault(m => m.RoomLocationID.Equals(id));
                                CMacro duplicatedMacro = subroom.Macros.ToList().FirstOrDefault(m => m.RoomLocationID.Equals(duplicatedIDs.First()));

                                if (null != effectiveMacro && null != duplicatedMacro)
                                {
                                    // The ID is recorded before the partner lookup below, so it
                                    // counts as reported even when that lookup finds no macro and
                                    // no issue is raised.
                                    errorRecords.Add(id);

                                    // The main Macro is referenced itself
                                    if (effectiveMacro.RoomLocationID.Equals(duplicatedMacro.RoomLocationID))
                                    {
                                        CLocationID secondaryObjectId = reachTable[reachTable.Count() - 2];
                                        duplicatedMacro = subroom.Macros.ToList().FirstOrDefault(m => m.RoomLocationID.Equals(secondaryObjectId));

                                        if (null == duplicatedMacro)
                                            continue;
                                    }

                                    new AuditIssueModelBuilder()
                                    .SetOwnerRule(this)
                                    .SetIssueType(Enumerations.EIssueType.Error)
                                    .SetIssueCode(Enumerations.EFileAuditErrorCode.MacroCircularReference)
                                    .SetPhysicalRoomID(room.RoomLocationID)
                                    .SetSubroomID(subroom.RoomLocationID)
                                    .SetSubroomName(subroom.Name)
                                    .SetObjectName(effectiveMacro.Name)
                                    .SetObjectName2(duplicatedMacro.Name)
                                    .SetObjectID(effectiveMacro.RoomLocationID)
                                    .SetMainView(Enumerations.EViewType.MacroView)
                                    .SetDetailView(Enumerations.EFileAuditNavigationView.Macros)
                                    .Build(OnIssueFound);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raises InvalidCommand_Macros against the macro, not the command, when the command is
        /// null or its XML text is empty; a macro with several such commands gets one issue per
        /// command.
        /// </summary>
        private void ValidateError2002(CPhysicalRoom room, CSubroom subroom, CMacro macro, CCommand cmd)
        {
            if (null == cmd || string.IsNullOrEmpty(cmd.XmlString))
            {
                new AuditIssueModelBuilder()
                    .SetOwnerRule(this)
                    .SetIssueType(Enumerations.EIssueType.Error)
                    .SetIssueCode(Enumerations.EFileAuditErrorCode.InvalidCommand_Macros)
                    .SetPhysicalRoomID(room.RoomLocationID)
                    .SetSubroomID(subroom.RoomLocationID)
                    .SetSubroomName(subroom.Name)
                    .SetObjectName(macro.Name)
                    .SetObjectID(macro.RoomLocationID)
                    .SetMainView(Enumerations.EViewType.MacroView)
                    .SetDetailView(Enumerations.EFileAuditNavigationView.Macros)
                    .Build(OnIssueFound);
            }
        }

        /// <summary>
        /// Splits the command text on spaces and raises InvalidGroupNoMember_Macros once for each
        /// referenced group that has no members; a group named twice in the same command is
        /// reported twice.
        /// </summary>
        private void ValidateError2008(CPhysicalRoom room, CSubroom subroom, CMacro macro, CCommand cmd)
        {
            MacroCommandVM macroCommandVM = new MacroCommandVM(new MacroCommandModel(cmd));
            string[] splittedCmd = macroCommandVM.CommandString.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            List<CGroup> refGroups = GetAllGroupCalledInCommand(splittedCmd);
            foreach (CGroup grp in refGroups)
            {
                if (null != grp && !grp.MemberRoomLocationIDs.Any())
                {
                    new AuditIssueModelBuilder()
                    .SetOwnerRule(this)
                    .SetIssueType(Enumerations.EIssueType.Error)
                    .SetIssueCode(Enumerations.EFileAuditErrorCode.InvalidGroupNoMember_Macros)
                    .SetPhysicalRoomID(room.RoomLocationID)
                    .SetSubroomID(subroom.RoomLocationID)
                    .SetSubroomName(subroom.Name)
                    .SetObjectName(macro.Name)
                    .SetObjectID(macro.RoomLocationID)
                    .SetMainView(Enumerations.EViewType.MacroView)
                    .SetDetailView(Enumerations.EFileAuditNavigationView.Macros)
                    .Build(OnIssueFound);
                }
            }
        }

        /// <summary>
        /// Returns the allocated groups whose name exactly equals any token, in token order and
        /// with repeats. The groups come from all allocated groups known to KernelMgr, not only
        /// those of the current subroom, and the first group with a matching name wins. A group
        /// name containing a space never matches a single token.
        /// </summary>
        private List<CGroup> GetAllGroupCalledInCommand(string[] splittedCmd)
        {
            List<CGroup> allGroupsInPhysicalRoom = KernelMgr.GetAllocatedGroups().ToList();
            List<CGroup> refGroupsInCmd = new List<CGroup>();

            for (int i = 0; i < splittedCmd.Length; i++)
            {
                CGroup grp = allGroupsInPhysicalRoom.FirstOrDefault(g => g.Name.Equals(splittedCmd[i]));
                if (null != grp)
                {
                    refGroupsInCmd.Add(grp);
                }
            }

            return refGroupsInCmd;
        }
    }
}
