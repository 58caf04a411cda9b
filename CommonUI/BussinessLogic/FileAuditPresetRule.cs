/*
 * Walks the available subrooms of the first physical room and runs six checks on each preset
 * configuration, reporting each problem through OnIssueFound. Validate can take a KernelManager as
 * its first payload and stores it in KernelMgr. It then calls the checks in a fixed order for
 * every preset. Each check builds an issue with AuditIssueModelBuilder and hands the event to
 * Build instead of collecting results. The checks find presets with no crosspoints, unrouted
 * channels and endpoints, unused virtual references, circular routing, voice lifts whose routed
 * channel lacks a custom reference on a CP2 device, and orphan channels. Validate returns true
 * whenever it completes, so findings reach callers only through the event.
 */
using static DmsProtocol_V1.Constants;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using DmsProtocol_V1;
using BusinessModels;
using System;
using System.Collections.Generic;
using System.Linq;
using static CommonUI.Enumerations;
using static BusinessModels.Helpers.OrphanHelper;
using static CommonUI.BussinessLogic.FileAuditAlgorithms;
using CommonUI.Properties;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// Audit rule in the Preset group with priority 2, identified by the Rule_PresetCheck value.
    /// </summary>
    public class FileAuditPresetRule : FileAuditRuleBase
    {
        #region Public Properties

        /// <summary>
        /// ID is derived from Rule, so changing the enum value also changes the ID.
        /// </summary>
        public override int ID             => (int)Rule;

        public override EFileAuditRule Rule => EFileAuditRule.Rule_PresetCheck;
        public override int      Priority => 2;
        public override string    Name     => Resources.PresetRules;

        public override EAuditGroup Group => EAuditGroup.Preset;

        /// <summary>
        /// Each issue is passed here through the builder's Build call and nothing is kept on the
        /// rule, so subscribers must attach before Validate runs.
        /// </summary>
        public override event EventHandler<IAuditIssue>? OnIssueFound;

        #endregion

        #region Public Methods

        /// <summary>
        /// Payloads are optional. Only a KernelManager in the first slot replaces KernelMgr; an
        /// empty array or any other type keeps the manager set earlier.
        /// </summary>
        public override bool Validate(params object?[] payloads)
        {
            if (payloads.Length > 0)
            {
                if (payloads[0] is KernelManager km)
                {
                    KernelMgr = km;
                }
            }

            // A KernelMgr must already be set or supplied in the payload. Only the first physical
            // room is audited.
            var pr = KernelMgr?.GetFirstPhysicalRoom();

            foreach(var sr in pr.Subrooms)
            {
                // Presets of unavailable subrooms are not checked and produce no issues.
                if(sr.IsAvailable)
                {
                    foreach(var p in sr.Configurations)
                    {
                        // The checks run one after another for each preset and can report the same
                        // object more than once, for example as both unrouted and orphaned.
                        ValidateCrosspointsInPreset(pr, sr, p);
                        ValidateChannelHaveNoRoute(pr, sr, p);
                        ValidateReferences(pr, sr, p);
                        ValidateCircularRouting(pr, sr, p);
                        ValidateCustomReferenceBMA360VoiceLifts(pr, sr, p);
                        ValidateOrphanChannels(pr, sr, p);
                    }
                }
            }

            return true;
        }

        #endregion

        #region Validation Methods

        /// <summary>
        /// An empty crosspoint collection gives exactly one warning for the preset, and the issue
        /// points at the flow view.
        /// </summary>
        private void ValidateCrosspointsInPreset(CPhysicalRoom room, CSubroom subroom, CConfig config)
        {
            if(!config.Crosspoints.Any())
            {
                new AuditIssueModelBuilder()
                    .SetOwnerRule(this)
                    .SetIssueType(EIssueType.Warning)
                    .SetIssueCode(EFileAuditErrorCode.Preset_NoCrosspoints)
                    .SetPhysicalRoomID(room.RoomLocationID)
                    .SetSubroomID(subroom.RoomLocationID)
                    .SetSubroomName(subroom.Name)
                    .SetPresetID(config.RoomLocationID)
                    .SetPresetName(config.Name)
                    .SetMainView(EViewType.FlowView)
                    .SetDetailView(EFileAuditNavigationView.FlowView)
                    .Build(OnIssueFound);
            }
        }

        /// <summary>
        /// A channel counts as routed when a crosspoint uses its RoomLocationID as input or output,
        /// or a mixer block lists it on its left or right side. D20 microphones and Dante inputs
        /// also pass when their LocationID is the audio source of a microphone. Dante outputs also
        /// pass when their LocationID is the audio destination of an output.
        /// </summary>
        private void ValidateChannelHaveNoRoute(CPhysicalRoom physicalRoom, CSubroom subroom, CConfig preset)
        {
            List<CCrosspoint>           _crosspoints          = preset.Crosspoints.ToList();
            // Public sign in/out channels are left out of the route check.
            IEnumerable<IChannel>       _channels             = KernelManager.GetAllChannelsFromConfig(preset).Where(c => c.DataType != EDataType.PublicSignInOut);
            List<CD20Microphone>        _d20Microphones       = preset.D20Microphones.ToList();
            List<CDanteInput>           _danteInputs          = preset.DanteInputs.ToList();
            List<CDanteOutput>          _danteOutputs         = preset.DanteOutputs.ToList();
            List<CMixerBlock>           _mixBlocks            = preset.MixerBlocks.ToList();
            // Mixer blocks with both sides empty get their own warning, under the same
            // NoRoutesChannel code that unrouted channels use.
            IEnumerable<CMixerBlock>    _noRouteChannelsInBlk = preset.MixerBlocks.Where(mxb => !mxb.LeftRoomLocationIDs.Any() && !mxb.RightRoomLocationIDs.Any());
            // These two lists are filled by the first channel loop and read by the D20 and Dante
            // loops, so those loops must run after it.
            List<CLocationID>           _audioDestLocations   = new List<CLocationID>();
            List<CLocationID>           _audioSrcLocations    = new List<CLocationID>();

            foreach (var noRouteBlk in _noRouteChannelsInBlk)
            {
                new AuditIssueModelBuilder()
                    .SetOwnerRule(this)
                    .SetIssueType(EIssueType.Warning)
                    .SetIssueCode(EFileAuditErrorCode.NoRoutesChannel)
                    .SetPhysicalRoomID(physicalRoom.RoomLocationID)
                    .SetSubroomID(subroom.RoomLocationID)
                    .SetSubroomName(subroom.Name)
                    .SetPresetID(preset.RoomLocationID)
                    .SetPresetName(preset.Name)
                    .SetObjectName(noRouteBlk.Name)
                    .SetObjectID(noRouteBlk.RoomLocationID)
                    .SetMainView(EViewType.FlowView)
                    .SetDetailView(EFileAuditNavigationView.FlowView)
                    .Build(OnIssueFound);
            }

            // The type tests stop at the first match, so a channel adds at most one location. An
            // empty CLocationID means the link is not set and is not collected.
            foreach (var channel in _channels)
            {
                //Exclude input/output if used as audio destination location ID
                if (channel is COutput output && !output.AudioDestinationLocationIDEquals(new CLocationID()))
                    _audioDestLocations.Add(output.AudioDestinationLocationID);
                else if (channel is CStandardMicrophone sm && !sm.AudioSourceLocationIDEquals(new CLocationID()))
                    _audioSrcLocations.Add(sm.AudioSourceLocationID);
                else if (channel is CMicrophone tm && !tm.AudioSourceLocationIDEquals(new CLocationID()))
                    _audioSrcLocations.Add(tm.AudioSourceLocationID);

                //Check if the channel has at least one route
                bool _hasChannel = false;
                // The crosspoint test uses Equals on RoomLocationID, while the mixer test uses
                // LocationIDComparer.
                bool _hasMixer   = false;

                if (_crosspoints.Exists(cp => cp.InputRoomLocationID.Equals(channel.RoomLocationID) || cp.OutputRoomLocationID.Equals(channel.RoomLocationID)))
                    _hasChannel = true;

                if (_mixBlocks.Exists(mxb => mxb.LeftRoomLocationIDs.Contains(channel.RoomLocationID, new LocationIDComparer()) || mxb.RightRoomLocationIDs.Contains(channel.RoomLocationID, new LocationIDComparer())))
                    _hasMixer = true;

                // Example: a channel with no crosspoint that is missing from every mixer block
                // gets one warning. Appearing only on one mixer's right side is enough to pass.
                if (!_hasChannel && !_hasMixer)
                {
                    new AuditIssueModelBuilder()
                        .SetOwnerRule(this)
                        .SetIssueType(EIssueType.Warning)
                        .SetIssueCode(EFileAuditErrorCode.NoRoutesChannel)
                        .SetPhysicalRoomID(physicalRoom.RoomLocationID)
                        .SetSubroomID(subroom.RoomLocationID)
                        .SetSubroomName(subroom.Name)
                        .SetPresetID(preset.RoomLocationID)
                        .SetPresetName(preset.Name)
                        .SetObjectName(channel.Name)
                        .SetObjectID(channel.RoomLocationID)
                        .SetMainView(EViewType.FlowView)
                        .SetDetailView(EFileAuditNavigationView.FlowView)
                        .Build(OnIssueFound);
                }
            }

            // D20 microphones get the same route test. The audio-source exemption is matched
            // against LocationID, while crosspoints and mixers use RoomLocationID.
            foreach (var dInput in _d20Microphones)
            {
                bool _hasChannel = false;
                bool _hasMixer = false;

                if (_crosspoints.Exists(cp => cp.InputRoomLocationID.Equals(dInput.RoomLocationID) || cp.OutputRoomLocationID.Equals(dInput.RoomLocationID)))
                    _hasChannel = true;

                if (_mixBlocks.Exists(mxb => mxb.LeftRoomLocationIDs.Contains(dInput.RoomLocationID, new LocationIDComparer()) || mxb.RightRoomLocationIDs.Contains(dInput.RoomLocationID, new LocationIDComparer())))
                    _hasMixer = true;

                // Example: a D20 microphone with no crosspoint and no mixer, whose LocationID is
                // some microphone's audio source, passes with no warning.
                if (!_hasChannel && !_hasMixer && !_audioSrcLocations.Contains(dInput.LocationID, new LocationIDComparer()))
                {
                    new AuditIssueModelBuilder()
                        .SetOwnerRule(this)
                        .SetIssueType(EIssueType.Warning)
                        .SetIssueCode(EFileAuditErrorCode.NoRoutesChannel)
                        .SetPhysicalRoomID(physicalRoom.RoomLocationID)
                        .SetSubroomID(subroom.RoomLocationID)
                        .SetSubroomName(subroom.Name)
                        .SetPresetID(preset.RoomLocationID)
                        .SetPresetName(preset.Name)
                        .SetObjectName(dInput.Name)
                        .SetObjectID(dInput.RoomLocationID)
                        .SetMainView(EViewType.FlowView)
                        .SetDetailView(EFileAuditNavigationView.FlowView)
                        .Build(OnIssueFound);
                }
            }

            // Dante inputs follow the same rule as D20 microphones, including the audio-source
            // exemption.
            foreach (var dInput in _danteInputs)
            {
                bool _hasChannel = false;
                bool _hasMixer = false;

                if (_crosspoints.Exists(cp => cp.InputRoomLocationID.Equals(dInput.RoomLocationID) || cp.OutputRoomLocationID.Equals(dInput.RoomLocationID)))
                    _hasChannel = true;

                if (_mixBlocks.Exists(mxb => mxb.LeftRoomLocationIDs.Contains(dInput.RoomLocationID, new LocationIDComparer()) || mxb.RightRoomLocationIDs.Contains(dInput.RoomLocationID, new LocationIDComparer())))
                    _hasMixer = true;

                if (!_hasChannel && !_hasMixer && !_audioSrcLocations.Contains(dInput.LocationID, new LocationIDComparer()))
                {
                    new AuditIssueModelBuilder()
                        .SetOwnerRule(this)
                        .SetIssueType(EIssueType.Warning)
                        .SetIssueCode(EFileAuditErrorCode.NoRoutesChannel)
                        .SetPhysicalRoomID(physicalRoom.RoomLocationID)
                        .SetSubroomID(subroom.RoomLocationID)
                        .SetSubroomName(subroom.Name)
                        .SetPresetID(preset.RoomLocationID)
                        .SetPresetName(preset.Name)
                        .SetObjectName(dInput.Name)
                        .SetObjectID(dInput.RoomLocationID)
                        .SetMainView(EViewType.FlowView)
                        .SetDetailView(EFileAuditNavigationView.FlowView)
                        .Build(OnIssueFound);
                }
            }

            // Dante outputs are exempted by the audio-destination list gathered from outputs, not
            // by the source list.
            foreach (var dOutput in _danteOutputs)
            {
                bool _hasChannel = false;
                bool _hasMixer = false;

                if (_crosspoints.Exists(cp => cp.InputRoomLocationID.Equals(dOutput.RoomLocationID) || cp.OutputRoomLocationID.Equals(dOutput.RoomLocationID)))
                    _hasChannel = true;

                if (_mixBlocks.Exists(mxb => mxb.LeftRoomLocationIDs.Contains(dOutput.RoomLocationID, new LocationIDComparer()) || mxb.RightRoomLocationIDs.Contains(dOutput.RoomLocationID, new LocationIDComparer())))
                    _hasMixer = true;

                // Warns only when all three tests fail: no crosspoint, no mixer side, and not used
                // as an output's audio destination.
                if (!_hasChannel && !_hasMixer && !_audioDestLocations.Contains(dOutput.LocationID, new LocationIDComparer()))
                {
                    new AuditIssueModelBuilder()
                        .SetOwnerRule(this)
                        .SetIssueType(EIssueType.Warning)
                        .SetIssueCode(EFileAuditErrorCode.NoRoutesChannel)
                        .SetPhysicalRoomID(physicalRoom.RoomLocationID)
                        .SetSubroomID(subroom.RoomLocationID)
                        .SetSubroomName(subroom.Name)
                        .SetPresetID(preset.RoomLocationID)
                        .SetPresetName(preset.Name)
                        .SetObjectName(dOutput.Name)
                        .SetObjectID(dOutput.RoomLocationID)
                        .SetMainView(EViewType.FlowView)
                        .SetDetailView(EFileAuditNavigationView.FlowView)
                        .Build(OnIssueFound);
                }
            }
        }

        /// <summary>
        /// Each virtual reference in the preset raises UnusedReference in two cases: its
        /// OutputLocationID is empty, or IsAnyMicAssignedToVirtualRef finds no microphone using it.
        /// Both cases build the same issue.
        /// </summary>
        private void ValidateReferences(CPhysicalRoom room, CSubroom subroom, CConfig config)
        {
            List<CVirtualReference> _presetReferences = config.VirturalReferences.ToList();
            List<IChannel> _lineInputs = GetLineInputChannelFromConfig(config).ToList();

            foreach (var reference in _presetReferences)
            {
                // The empty-output test runs first, so the microphone lookup runs only for
                // references that have an output.
                if (reference.OutputLocationID.Equals(new CLocationID()))
                {
                    new AuditIssueModelBuilder()
                                    .SetOwnerRule(this)
                                    .SetIssueType(EIssueType.Warning)
                                    .SetIssueCode(EFileAuditErrorCode.UnusedReference)
                                    .SetPhysicalRoomID(room.RoomLocationID)
                                    .SetSubroomID(subroom.RoomLocationID)
                                    .SetSubroomName(subroom.Name)
                                    .SetPresetID(config.RoomLocationID)
                                    .SetPresetName(config.Name)
                                    .SetObjectID(reference.RoomLocationID)
                                    .SetObjectName(reference.Name)
                                    .SetMainView(EViewType.FlowView)
                                    .SetDetailView(EFileAuditNavigationView.FlowView)
                                    .Build(OnIssueFound);
                }
                else if (!IsAnyMicAssignedToVirtualRef(config, reference))
                {
                    new AuditIssueModelBuilder()
                                    .SetOwnerRule(this)
                                    .SetIssueType(EIssueType.Warning)
                                    .SetIssueCode(EFileAuditErrorCode.UnusedReference)
                                    .SetPhysicalRoomID(room.RoomLocationID)
                                    .SetSubroomID(subroom.RoomLocationID)
                                    .SetSubroomName(subroom.Name)
                                    .SetPresetID(config.RoomLocationID)
                                    .SetPresetName(config.Name)
                                    .SetObjectID(reference.RoomLocationID)
                                    .SetObjectName(reference.Name)
                                    .SetMainView(EViewType.FlowView)
                                    .SetDetailView(EFileAuditNavigationView.FlowView)
                                    .Build(OnIssueFound);
                }
            }
        }

        /// <summary>
        /// Builds a directed graph from the preset's channels and crosspoints. Each input or output
        /// channel that lies on a cycle is reported once, as an Error rather than a Warning.
        /// </summary>
        private void ValidateCircularRouting(CPhysicalRoom room, CSubroom subroom, CConfig config)
        {
            List<CCrosspoint> _crosspoints = config.Crosspoints.ToList();

            DirectedGraphHelper.PrepareResources(KernelManager.GetAllChannelsFromConfig(config), _crosspoints, out List<DirectedGraphNode> _nodes);

            // Holds the IDs already reported. A node already in it is not searched again, so a
            // cycle is not walked once from each of its members.
            List<CLocationID> _circularRoutes = new List<CLocationID>();
            foreach (var node in _nodes)
            {
                if (!_circularRoutes.Contains(node.ID, new LocationIDComparer()))
                {
                    foreach (var cycle in DirectedGraphHelper.FindCycles(node))
                    {
                        // Distinct collapses nodes repeated along a cycle path, and IDs already
                        // reported are removed before the lookup.
                        var cycleIDs = cycle.Select(n => n.ID).Distinct().ToList();
                        cycleIDs.RemoveAll(_circularRoutes.Contains);

                        foreach (var id in cycleIDs)
                        {
                            // Only IDs that match an input or output channel of the preset are
                            // reported, and other graph nodes on the cycle are skipped. Example: a
                            // cycle through channels A and B plus a node X that is not such a
                            // channel gives two issues, for A and B.
                            var channel = GetInOutChannelFromConfig(config).FirstOrDefault(c => c.RoomLocationID.Equals(id));

                            if (channel != null && !_circularRoutes.Contains(id))
                            {
                                _circularRoutes.Add(id);
                                new AuditIssueModelBuilder()
                                    .SetOwnerRule(this)
                                    .SetIssueType(EIssueType.Error)
                                    .SetIssueCode(EFileAuditErrorCode.CircularRouting)
                                    .SetPhysicalRoomID(room.RoomLocationID)
                                    .SetSubroomID(subroom.RoomLocationID)
                                    .SetSubroomName(subroom.Name)
                                    .SetPresetID(config.RoomLocationID)
                                    .SetPresetName(config.Name)
                                    .SetObjectName(channel.Name)
                                    .SetObjectID(channel.RoomLocationID)
                                    .SetMainView(EViewType.FlowView)
                                    .SetDetailView(EFileAuditNavigationView.FlowView)
                                    .Build(OnIssueFound);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Check if the custom reference is associated to BMA360 Voice Lift devices.
        /// </summary>
        /// <param name="config"></param>
        private void ValidateCustomReferenceBMA360VoiceLifts(CPhysicalRoom room, CSubroom subroom, CConfig config)
        {
            // For each voice lift, only the first crosspoint that touches it is inspected, and the
            // check applies to the channel at that crosspoint's other end.
            IEnumerable<IChannel>? _allChannels = KernelManager.GetAllChannelsFromConfig(config);
            CCrosspoint[]? _crosspoints = config.Crosspoints;
            CVoiceLift[]? voiceLifts = config.VoiceLifts;
            List<CVirtualReference>? _refs = config.VirturalReferences.ToList();

            foreach (var vl in voiceLifts)
            {
                var cp = _crosspoints.FirstOrDefault(cp => cp.InputRoomLocationID.Equals(vl.RoomLocationID) || cp.OutputRoomLocationID.Equals(vl.RoomLocationID));
                if(cp != null)
                {
                    // Takes the opposite end of the crosspoint: the output when the voice lift is
                    // the input, otherwise the input.
                    var outputID = cp.InputRoomLocationID.Equals(vl.RoomLocationID) ? cp.OutputRoomLocationID : cp.InputRoomLocationID;
                    var channel = _allChannels.FirstOrDefault(c => c.RoomLocationID.Equals(outputID));

                    // A warning needs the channel to exist and no virtual reference to have this
                    // ID as its OutputLocationID.
                    if (channel is not null && !_refs.Exists(or => or.OutputLocationID.Equals(outputID)))
                    {
                        // The parent is resolved from the channel's LocationID at a level computed
                        // from its IDNode length. Only a CCP2DeviceProps parent produces an issue,
                        // which carries the device, the voice lift and the channel name.
                        KernelMgr.GetParent(channel.LocationID, out var parent, channel.LocationID.IDNode.Length-2);
                        if (parent is CCP2DeviceProps cp2Device)
                        {
                            new AuditIssueModelBuilder()
                                 .SetOwnerRule(this)
                                 .SetIssueType(EIssueType.Warning)
                                 .SetIssueCode(EFileAuditErrorCode.NoCustomReferenceAssociatedWithCT2SoundReinforcement)
                                 .SetDeviceID(cp2Device.LocationID)
                                 .SetDeviceName(cp2Device.Name)
                                 .SetPhysicalRoomID(room.RoomLocationID)
                                 .SetSubroomID(subroom.RoomLocationID)
                                 .SetSubroomName(subroom.Name)
                                 .SetPresetID(config.RoomLocationID)
                                 .SetPresetName(config.Name)
                                 .SetObjectName(vl.Name)
                                 .SetObjectID(vl.RoomLocationID)
                                 .SetObjectName2(channel.Name)
                                 .SetMainView(EViewType.FlowView)
                                 .SetDetailView(EFileAuditNavigationView.FlowView)
                                 .Build(OnIssueFound);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The channels come from KernelMgr as a whole, not from config, so the same orphan is
        /// reported once for every preset checked and tagged with that preset.
        /// </summary>
        private void ValidateOrphanChannels(CPhysicalRoom room, CSubroom subroom, CConfig config)
        {
            foreach(var channel in KernelMgr.GetAllAllocatedChannels())
            {
                // The channel is cast with as, so a channel that is not a CBaseObject reaches
                // IsOrphan as null.
                if(BusinessModels.Helpers.OrphanHelper.IsOrphan(channel as CBaseObject))
                {
                    new AuditIssueModelBuilder()
                                .SetOwnerRule(this)
                                .SetIssueType(EIssueType.Warning)
                                .SetIssueCode(EFileAuditErrorCode.OrphanChannelExistingWarning)
                                .SetPhysicalRoomID(room.RoomLocationID)
                                .SetSubroomID(subroom.RoomLocationID)
                                .SetSubroomName(subroom.Name)
                                .SetPresetID(config.RoomLocationID)
                                .SetPresetName(config.Name)
                                .SetObjectName(channel.Name)
                                .SetObjectID(channel.RoomLocationID)
                                .SetMainView(EViewType.FlowView)
                                .SetDetailView(EFileAuditNavigationView.FlowView)
                                .Build(OnIssueFound);
                }
            }
        }

        #endregion
    }
}
