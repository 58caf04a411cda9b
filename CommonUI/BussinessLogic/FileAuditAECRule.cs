/*
 * Audits echo-cancellation settings on the first physical room, going through every available
 * subroom and each of its presets, and reports problems through OnIssueFound instead of through
 * the return value. For each echo-cancelling channel it reads the AEC enable flag, NLP level and
 * gate mode, then checks the microphone reference, gating-group membership and NLP. It then builds
 * a directed graph from the preset's channels and crosspoints. For each microphone it walks every
 * path to each audio channel and checks the nodes on the way against the exclusion list of the
 * microphone's virtual reference.
 */
using static DmsProtocol_V1.Constants;
using BusinessModels;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Properties;
using DmsProtocol_V1;
using static CommonUI.BussinessLogic.FileAuditAlgorithms;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// Microphone-group rule with priority 2, run by the audit factory through its base-class
    /// Start.
    /// </summary>
    public class FileAuditAECRule : FileAuditRuleBase
    {
        /// <summary>
        /// The ID is the integer value of Rule, and the rule register keys its registry by this
        /// value.
        /// </summary>
        public override int ID => (int)Rule;

        public override Enumerations.EFileAuditRule Rule => Enumerations.EFileAuditRule.Rule_AECCheck;

        public override int Priority => 2;

        public override string Name => Resources.AECRules;

        public override Enumerations.EAuditGroup Group => Enumerations.EAuditGroup.Microphone;

        /// <summary>
        /// Handed to every AuditIssueModelBuilder.Build call below. The factory subscribes to it to
        /// relay issues.
        /// </summary>
        public override event EventHandler<IAuditIssue> OnIssueFound;

        public override bool Validate(object[] payloads)
        {
            // Only the first physical room is audited. Other physical rooms are never visited.
            CPhysicalRoom physicalRoom = BusinessManager.Manager.KrnlManager.GetFirstPhysicalRoom();

            foreach (CSubroom subroom in physicalRoom.Subrooms)
            {
                //skip Subroom if is not available
                if (!subroom.IsAvailable)
                {
                    continue;
                }

                // Each preset is checked on its own. Its gating groups, virtual references,
                // crosspoints and microphones are copied into lists once per preset.
                foreach (CConfig preset in subroom.Configurations)
                {
                    IEnumerable<IChannel> aecChannels = GetAECChannelsFromConfig(preset);
                    List<CGatingGroup> gatingGroups = preset.GatingGroups.ToList();
                    IEnumerable<CVirtualReference> virtRefs = preset.VirturalReferences.ToList();
                    List<CCrosspoint> crosspoints = preset.Crosspoints.ToList();
                    IEnumerable<IChannel> allChannels = KernelManager.GetAllChannelsFromConfig(preset);
                    // Audio inputs and outputs are the candidate end nodes for the reference-path
                    // check. This is a lazy query, so it is evaluated again wherever it is
                    // enumerated.
                    IEnumerable<IChannel> channels = allChannels.Where(c => c.DataType == EDataType.dtAudioInput || c.DataType == EDataType.dtAudioOutput);
                    List<DirectedGraphNode> aecNodesTemp = new List<DirectedGraphNode>(), outputNodesTemp = new List<DirectedGraphNode>();
                    List<CMicrophone> microphones = preset.Microphones.ToList();

                    foreach (IChannel channel in aecChannels)
                    {
                        // These defaults stand when a channel lacks the matching interface. For
                        // example, a channel with no gate keeps gateMode 0, and one with no echo
                        // canceller is treated as AEC off.
                        bool aecEnabled = false;
                        byte nlp = 0;
                        byte gateMode = 0;
                        bool hasRef = false;

                        // Only the gate mode is read here. It is used later only when AEC is on
                        // and the channel is in a gating group.
                        if (channel is IHaveGate)
                        {
                            gateMode = ((IHaveGate)channel).Gate.GateMode;
                        }

                        //read AEC and NLP
                        if (channel is IHaveEchoCanceller)
                        {
                            aecEnabled = PropertyHelpers.ByteToBool(((IHaveEchoCanceller)channel).EchoCancelEnable).Value;
                            nlp = ((IHaveEchoCanceller)channel).NonLinearProcessing;
                        }
                        else if (channel is IHaveHDEchoCanceller hdAEC)
                        {
                            aecEnabled = PropertyHelpers.ByteToBool(hdAEC.HDEchoCancelEnable).Value;
                            nlp = hdAEC.NonLinearProcessing;
                        }

                        // The reference check applies to microphones only. A reference counts as
                        // set when ReferenceLocationID is non-null and differs from a
                        // default-constructed CLocationID. So a mic with AEC on and
                        // ReferenceLocationID equal to new CLocationID() yields an
                        // AECEnable_NoReference error. This check is independent of the gating
                        // checks below, so one mic can raise two issues.
                        if (channel is CMicrophone mic)
                        {
                            hasRef = mic.ReferenceLocationID != null && !mic.ReferenceLocationID.Equals(new CLocationID());
                            if (aecEnabled && !hasRef)
                            {
                                new AuditIssueModelBuilder().SetOwnerRule(this).
                                SetIssueType(Enumerations.EIssueType.Error).
                                SetIssueCode(Enumerations.EFileAuditErrorCode.AECEnable_NoReference).
                                SetPhysicalRoomID(physicalRoom.RoomLocationID).
                                SetSubroomID(subroom.RoomLocationID).SetSubroomName(subroom.Name).
                                SetPresetID(preset.RoomLocationID).SetPresetName(preset.Name).
                                SetObjectName(channel.Name).
                                SetObjectID(channel.RoomLocationID).
                                SetMainView(Enumerations.EViewType.Matrix).
                                SetDetailView(Enumerations.EFileAuditNavigationView.Matrix_Reference).
                                Build(OnIssueFound);
                            }
                        }

                        // An AEC-enabled channel that is in no gating group gets a warning. One
                        // that is in a group gets a warning if its gate mode fails
                        // ValidateMicGateIsAuto. The two warnings exclude each other.
                        if (aecEnabled)
                        {
                            // Membership is tested with LocationIDComparer rather than default
                            // equality on the location IDs.
                            if (!gatingGroups.Exists(group => group.MicLocationIDs.Contains(channel.RoomLocationID, new LocationIDComparer())))
                            {
                                new AuditIssueModelBuilder().SetOwnerRule(this).
                                SetIssueType(Enumerations.EIssueType.Warning).
                                SetIssueCode(Enumerations.EFileAuditErrorCode.AECEnable_NotInGatingGroup).
                                SetPhysicalRoomID(physicalRoom.RoomLocationID).
                                SetSubroomID(subroom.RoomLocationID).SetSubroomName(subroom.Name).
                                SetPresetID(preset.RoomLocationID).SetPresetName(preset.Name).
                                SetObjectName(channel.Name).
                                SetObjectID(channel.RoomLocationID).
                                SetMainView(Enumerations.EViewType.FlowView).
                                SetDetailView(Enumerations.EFileAuditNavigationView.GatingGroupDialog).
                                Build(OnIssueFound);
                            }
                            else
                            {
                                if (!this.ValidateMicGateIsAuto(gateMode))
                                {
                                    new AuditIssueModelBuilder().SetOwnerRule(this).
                                    SetIssueType(Enumerations.EIssueType.Warning).
                                    SetIssueCode(Enumerations.EFileAuditErrorCode.AECEnable_InGatingGroup_SetGatingManual).
                                    SetPhysicalRoomID(physicalRoom.RoomLocationID).
                                    SetSubroomID(subroom.RoomLocationID).SetSubroomName(subroom.Name).
                                    SetPresetID(preset.RoomLocationID).SetPresetName(preset.Name).
                                    SetObjectName(channel.Name).
                                    SetObjectID(channel.RoomLocationID).
                                    SetMainView(Enumerations.EViewType.Channel).
                                    SetDetailView(Enumerations.EFileAuditNavigationView.ChannelProperties).
                                    Build(OnIssueFound);
                                }
                            }
                        }
                        else
                        {
                            // With AEC off, an NLP setting rejected by ValidateNLPIsOff is
                            // reported as an error.
                            if (!ValidateNLPIsOff(nlp))
                            {
                                new AuditIssueModelBuilder().SetOwnerRule(this).
                                SetIssueType(Enumerations.EIssueType.Error).
                                SetIssueCode(Enumerations.EFileAuditErrorCode.AECDisable_NLPEnable).
                                SetPhysicalRoomID(physicalRoom.RoomLocationID).
                                SetSubroomID(subroom.RoomLocationID).SetSubroomName(subroom.Name).
                                SetPresetID(preset.RoomLocationID).SetPresetName(preset.Name).
                                SetObjectName(channel.Name).
                                SetObjectID(channel.RoomLocationID).
                                SetMainView(Enumerations.EViewType.Channel).
                                SetDetailView(Enumerations.EFileAuditNavigationView.ChannelProperties).
                                Build(OnIssueFound);
                            }
                        }
                    }

                    // The graph is built from all channels of the preset, not only audio ones, so
                    // paths can pass through any channel type linked by crosspoints.
                    FileAuditAlgorithms.DirectedGraphHelper.PrepareResources(allChannels, crosspoints, out List<DirectedGraphNode> graphNodes);

                    // Graph nodes that match a microphone become path start points. Nodes that
                    // match an audio input or output become path end points.
                    foreach (var node in graphNodes)
                    {
                        if (microphones.Exists(c => c.RoomLocationID.Equals(node.ID)))
                            aecNodesTemp.Add(node);

                        // ToList here runs the Where query again for every graph node.
                        if (channels.ToList().Exists(c => c.RoomLocationID.Equals(node.ID)))
                            outputNodesTemp.Add(node);
                    }

                    // The work is microphones times end nodes times paths, because every path
                    // between each pair is enumerated.
                    foreach (DirectedGraphNode aecNode in aecNodesTemp.ToList())
                    {
                        //mic node must exist in the microphone list
                        var cp = microphones.FirstOrDefault(c => c.RoomLocationID.Equals(aecNode.ID));

                        foreach (DirectedGraphNode outputNode in outputNodesTemp.ToList())
                        {
                            // Only the nodes along each returned path are examined below.
                            var allPath = DirectedGraphHelper.FindAllPathsBetweenTwoNodes(aecNode, outputNode);

                            foreach (var path in allPath)
                            {
                                //skip the end(Output) node and routes with fewer than two nodes
                                foreach (var node in path)
                                {
                                    if (node.Equals(outputNode))
                                        continue;

                                    if (path.Count < 2)
                                        continue;

                                    //check if the ref chan route pass thourgh the exclusion list of Mic
                                    if (cp is CMicrophone microphone)
                                    {
                                        // A virtual reference matches only when its RoomLocationID
                                        // equals the mic's reference and its OutputLocationID
                                        // equals this path's end node. Paths to other outputs are
                                        // therefore skipped. Example: mic M references R, and R
                                        // outputs to O. On path M→X→O, nodes M and X are checked,
                                        // and each one missing from R's exclusion list is
                                        // reported.
                                        CVirtualReference virtRef = virtRefs.FirstOrDefault((vr) => microphone.ReferenceLocationID != null && microphone.ReferenceLocationID.Equals(vr.RoomLocationID) && vr.OutputLocationID.Equals(outputNode.ID));

                                        if (virtRef == null)
                                            continue;

                                        if (virtRef.ExclusionChannelLocationIDs.Contains(node.ID))
                                            continue;

                                        // The issue names the graph node on the path, not the
                                        // microphone. A node lying on several paths is reported
                                        // once per path.
                                        new AuditIssueModelBuilder().SetOwnerRule(this).
                                                SetIssueType(Enumerations.EIssueType.Error).
                                                SetIssueCode(Enumerations.EFileAuditErrorCode.MicNotInExclusionList).
                                                SetPhysicalRoomID(physicalRoom.RoomLocationID).
                                                SetSubroomID(subroom.RoomLocationID).SetSubroomName(subroom.Name).
                                                SetPresetID(preset.RoomLocationID).SetPresetName(preset.Name).
                                                SetObjectName(node.Name).
                                                SetObjectID(node.ID).
                                                SetMainView(Enumerations.EViewType.Matrix).
                                                SetDetailView(Enumerations.EFileAuditNavigationView.Matrix_Reference).
                                                Build(OnIssueFound);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The result is true whatever was found. Issues have already been delivered through
            // OnIssueFound.
            return true;
        }
    }
}
