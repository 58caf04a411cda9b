/*
 * Handles drag-to-route on the flow canvas and keeps route view models in step with crosspoint
 * changes. A drag runs RequestStartRouting first, then RouteValidation and OnRouting repeatedly
 * while the pointer moves, then RequestEndRouting. These calls share SourceItems,
 * SourceConnectorPos, DestItem and ValidRouting, so the start call must come before the others. On
 * a valid drop the sources are expanded and filtered, and RequestCreateRoutes sends crosspoint,
 * mic-reference and mixer-block member updates inside one bulk transaction. Crosspoint
 * notifications reach CrosspointChangedHandler, which adds or removes channel-to-channel routes on
 * the dispatcher and wraps or unwraps them in group-level container routes through paired Create
 * and Update helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.ViewModels;
using DmsProtocol_V1;
using Common;
using BusinessModels.Helpers;
using System.Windows.Threading;
using BusinessModels;
using static CommonUI.Enumerations;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// Every member reaches the canvas's selection, state, mixer-block, cursor and custom-line
    /// managers through the one CanvasVM given at construction. Each call therefore relies on that
    /// canvas still being alive.
    /// </summary>
    public class RouteManager : SimpleViewModelBase
    {
        /// <summary>
        /// Distance in canvas units by which a dragged virtual line stops short of the cursor on
        /// each axis; CalculateEndPoint applies it.
        /// </summary>
        private const int CONNECTOR_MARGIN = 2;

        /// <summary>
        /// Dashed drag lines for ordinary sources, keyed by each source's FVID. A line is created
        /// once, then moved or collapsed on later calls, so the canvas never gets a second line for
        /// the same source.
        /// </summary>
        private Dictionary<string, Line> VirtualLines { get; set; } = new Dictionary<string, Line>();
        /// <summary>
        /// Same reuse scheme for lines drawn from mixer-block member nodes, keyed by the member
        /// node's FVID. The dictionary's count also numbers each new line's Name.
        /// </summary>
        private Dictionary<string, Line> MxbVirtualLines { get; set; } = new Dictionary<string, Line>();

        private CanvasVM _canvasVM;
        /// <summary>
        /// Tri-state result of the last drop check: null before any check, false after
        /// StartRouting, then whatever CheckRoute last set.
        /// </summary>
        private bool? _validRouting;
        /// <summary>
        /// Built over the same CanvasVM. It makes the route-direction, crosspoint-type and
        /// drop-condition decisions this class delegates.
        /// </summary>
        private RoutingHelper _routingHelper;

        /// <summary>
        /// The manager and its helper read the same canvas, so both see the same nodes, routes and
        /// configuration.
        /// </summary>
        public RouteManager(CanvasVM canvasVM)
        {
            _canvasVM = canvasVM;
            _routingHelper = new RoutingHelper(canvasVM);
        }
        /// <summary>
        /// Only the helper reference is cleared before base disposal; the virtual-line dictionaries
        /// and drag state are left as they are.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            _routingHelper = null;
            base.Dispose(disposing);
        }
        /// <summary>
        /// Read-only access to the canvas passed in at construction; every member goes through this
        /// property.
        /// </summary>
        private CanvasVM CanvasVM
        {
            get { return _canvasVM; }
        }
        /// <summary>
        /// Items being dragged from. StartRouting replaces the list, every CheckRoute filters it,
        /// and SplitUpSourceItem expands it before routes are created.
        /// </summary>
        private List<IFVLazyObject> SourceItems { get; set; }
        /// <summary>
        /// Drop target recorded by the most recent CheckRoute. RequestCreateRoutes, EndRouting and
        /// GetValidSource read it.
        /// </summary>
        private IFVLazyObject DestItem { get; set; }
        /// <summary>
        /// Connector side the drag started from. It decides route direction, the mixer-block side
        /// an in-out channel joins, and where virtual lines start.
        /// </summary>
        private EConnectorPosition SourceConnectorPos { get; set; }
        /// <summary>
        /// A new value reports a canvas unit state through RoutingStateChangeHandler: true gives
        /// ValidRouting, and both false and null give InvalidRouting. Setting the same value again
        /// reports nothing. StartRouting writes the field directly, so after a start a false result
        /// is not reported until a true one has been set in between.
        /// </summary>
        public bool? ValidRouting
        {
            get
            {
                return _validRouting;
            }
            private set
            {
                if (_validRouting != value)
                {
                    _validRouting = value;
                    if (_validRouting == true)
                    {
                        RoutingStateChangeHandler(EFVUnitState.ValidRouting);
                    }
                    else
                    {
                        RoutingStateChangeHandler(EFVUnitState.InvalidRouting);
                    }
                }
            }
        }
        /// <summary>
        /// Acts on a drop for each source item against the single DestItem, branching on the
        /// destination type: channel, group, mixer block or tag. Crosspoints are collected and sent
        /// after the loop. Mixer-block member lists are gathered into local copies and sent in one
        /// update at the end, so a drop of several channels yields one member-ID command rather
        /// than one per channel.
        /// </summary>
        private void RequestCreateRoutes()
        {
            // These lists stay null until the first channel joins that side. A null list tells the
            // end of the method that the side was not touched.
            List<CLocationID> leftMemberIDs = null;
            List<CLocationID> rightMemberIDs = null;
            // Remembers the mixer block whose lists were copied. DestItem is one object, so every
            // branch that sets this field sets the same block.
            FVMixerBlockVM mixerBlock = null;
            // Records which side lists were copied; each side is added at most once because the
            // copy happens only while its list is still null.
            List<EConnectorPosition> sidesToUpdate = new List<EConnectorPosition>();
            List<CCrosspoint> toBeSentCrosspoints = new List<CCrosspoint>();

            foreach (IFVLazyObject obj in SourceItems)
            {
                // A source that is also the drop target is deselected and skipped, so no item is
                // routed to itself.
                if (obj.FVID.Equals(DestItem.FVID))
                {
                    CanvasVM.SelectionManager.SimplyDeselect(obj as IFVSelectable);
                    continue;
                }

                // Channel destination. Real crosspoints are made only for channel sources;
                // collapsed groups just have their existing line restyled, and tags change
                // mic-reference settings.
                if (DestItem is FVLazyChannelVM destChannel)
                {
                    if (obj is FVLazyChannelVM srcChannel)
                    {
                        // RefineRouteFlow turns the pair and the starting connector side into an
                        // input end and an output end. A crosspoint is queued only when a type can
                        // be refined from the input end and the input channel model reports it can
                        // route to the output channel.
                        if (_routingHelper.RefineRouteFlow(srcChannel, destChannel, SourceConnectorPos, out IFVLazyObject input, out IFVLazyObject output))
                        {
                            if (_routingHelper.RefineCrosspointType(input, ECrosspointType.None, out ECrosspointType cpType))
                            {
                                IChannel from = (input.Model as FVChannelModel).RefNode as IChannel;
                                IChannel to = (output.Model as FVChannelModel).RefNode as IChannel;
                                if (from.CanRouteTo(to, BusinessManager.Manager.KrnlManager))
                                {
                                    // Only the type and the two room location IDs are filled here.
                                    // SendCreateCrosspointCmd may swap this for a copy of a
                                    // crosspoint that is already configured.
                                    CCrosspoint toBeSentCP = new CCrosspoint
                                    {
                                        CrosspointType = (short)cpType,
                                        InputRoomLocationID = input.Model.RoomLocationID,
                                        OutputRoomLocationID = output.Model.RoomLocationID
                                    };

                                    toBeSentCrosspoints.Add(toBeSentCP);
                                }
                            }
                        }
                    }
                    else if (obj is FVLazyGroupVM srcGroup)
                    {
                        // Only a collapsed group gets its existing flow line toward the channel
                        // reset to the default look. No crosspoint is sent for a group source
                        // here; SplitUpSourceItem has already inserted its members into
                        // SourceItems as separate sources.
                        if (!srcGroup.IsExpanded)
                        {
                            RefreshFlowLine(srcGroup, srcGroup, destChannel);
                        }
                    }
                    else if (obj is FVLazyTagVM srcTag)
                    {
                        // A mic-reference tag dropped on a channel points its owning channel's mic
                        // reference, or each member's for a group owner, at the destination
                        // channel. In every UpdateMicReferenceLocationID call in this method, the
                        // channel on the mic-reference side is passed first and the
                        // output-reference location second.
                        if (srcTag.IsMicRefTag)
                        {
                            if (srcTag.Owner is FVLazyChannelVM channelOwner)
                            {
                                ConfigModel.UpdateMicReferenceLocationID(channelOwner.Model.RoomLocationID, destChannel.Model.RoomLocationID, BusinessManager.Manager);
                            }
                            else if (srcTag.Owner is FVLazyGroupVM groupOwner)
                            {
                                foreach (FVLazyChannelVM memberNode in groupOwner.Members)
                                {
                                    ConfigModel.UpdateMicReferenceLocationID(memberNode.Model.RoomLocationID, destChannel.Model.RoomLocationID, BusinessManager.Manager);
                                }
                            }
                        }
                        else if (srcTag.IsStdOutputRef)
                        {
                            // A standard output-reference tag reverses the roles: the destination
                            // channel is the mic-reference side and the tag's owning channel
                            // becomes its output reference.
                            if (srcTag.Owner is FVLazyChannelVM owner)
                            {
                                ConfigModel.UpdateMicReferenceLocationID(destChannel.Model.RoomLocationID, owner.Model.RoomLocationID, BusinessManager.Manager);
                            }
                        }
                    }
                }
                else if (DestItem is FVLazyGroupVM destGroup) // Group.
                {
                    // A channel dropped on a group first resets any existing channel-to-group
                    // line. It then queues one crosspoint per group member, using the same checks
                    // as a channel-to-channel drop. Example: a group of three members where two
                    // pass CanRouteTo queues two crosspoints.
                    if (obj is FVLazyChannelVM srcChannel)
                    {
                        RefreshFlowLine(srcChannel, srcChannel, destGroup);
                        // Each member is checked on its own, so members that fail RefineRouteFlow,
                        // the type check or CanRouteTo are skipped without affecting the others.
                        foreach (FVLazyChannelVM memberVM in destGroup.Members)
                        {
                            if (_routingHelper.RefineRouteFlow(srcChannel, memberVM, SourceConnectorPos, out IFVLazyObject input, out IFVLazyObject output))
                            {
                                if (_routingHelper.RefineCrosspointType(input, ECrosspointType.None, out ECrosspointType cpType))
                                {
                                    IChannel from = (input.Model as FVChannelModel).RefNode as IChannel;
                                    IChannel to = (output.Model as FVChannelModel).RefNode as IChannel;
                                    if (from.CanRouteTo(to, BusinessManager.Manager.KrnlManager))
                                    {
                                        CCrosspoint toBeSentCP = new CCrosspoint
                                        {
                                            CrosspointType = (short)cpType,
                                            InputRoomLocationID = input.Model.RoomLocationID,
                                            OutputRoomLocationID = output.Model.RoomLocationID
                                        };

                                        toBeSentCrosspoints.Add(toBeSentCP);
                                    }
                                }
                            }
                        }
                    }
                    else if (obj is FVLazyGroupVM srcGroup)
                    {
                        // As with a channel target, only a collapsed source group has its existing
                        // line to the destination group restyled.
                        if (!srcGroup.IsExpanded)
                        {
                            RefreshFlowLine(srcGroup, srcGroup, destGroup);
                        }
                    }
                    else if (obj is FVLazyTagVM srcTag)
                    {
                        // A standard output-reference tag from a channel makes that channel the
                        // output reference of each member of the destination group. Other tags
                        // dropped on a group do nothing.
                        if (srcTag.Owner is FVLazyChannelVM owner)
                        {
                            if (srcTag.IsStdOutputRef)
                            {
                                foreach (FVLazyChannelVM memberNode in destGroup.Members)
                                {
                                    ConfigModel.UpdateMicReferenceLocationID(memberNode.Model.RoomLocationID, owner.Model.RoomLocationID, BusinessManager.Manager);
                                }
                            }
                        }
                    }
                }
                else if (DestItem is FVMixerBlockVM mixerBlockVM)
                {
                    // The side a channel joins follows from its direction: input channels join the
                    // left list and output channels join the right list.
                    if (obj is FVLazyChannelVM channelVM)
                    {
                        if (channelVM.IsInputChannel())
                        {
                            // A channel already on that side is not added again. Its existing
                            // member line, which on the left runs from the channel into the block,
                            // is only reset to the default look.
                            if (!mixerBlockVM.ContainInLeftMemberIDs(channelVM.Model.RoomLocationID))
                            {
                                // The side's member list is copied from the block once per drop.
                                // Every later add request on that side receives the same copy by
                                // reference. Example: two input channels dropped together copy the
                                // left list once and pass that one list to both requests.
                                if (leftMemberIDs == null)
                                {
                                    leftMemberIDs = mixerBlockVM.GetLocalMemberIDs(EConnectorPosition.Left).ToList();
                                    sidesToUpdate.Add(EConnectorPosition.Left);
                                    mixerBlock = mixerBlockVM;
                                }

                                CanvasVM.MixerBlockManager.RequestAddMemberToMixerBlock(ref leftMemberIDs, mixerBlockVM, channelVM, EConnectorPosition.Left);
                            }
                            else
                            {
                                FlowRouteVM existingRoute = channelVM.GetRoutes().FirstOrDefault(r =>
                                r.InputNode.Model.RoomLocationID.Equals(channelVM.Model.RoomLocationID) &&
                                r.OutputNode.Model.RoomLocationID.Equals(mixerBlockVM.Model.RoomLocationID));
                                if (existingRoute != null)
                                {
                                    existingRoute.SetVisualLineDefault();
                                }
                            }
                        }
                        else if (channelVM.IsOutputChannel())
                        {
                            // Output channels mirror the input case on the right side, where an
                            // existing member line runs from the block to the channel.
                            if (!mixerBlockVM.ContainInRightMemberIDs(channelVM.Model.RoomLocationID))
                            {
                                if (rightMemberIDs == null)
                                {
                                    rightMemberIDs = mixerBlockVM.GetLocalMemberIDs(EConnectorPosition.Right).ToList();
                                    sidesToUpdate.Add(EConnectorPosition.Right);
                                    mixerBlock = mixerBlockVM;
                                }

                                CanvasVM.MixerBlockManager.RequestAddMemberToMixerBlock(ref rightMemberIDs, mixerBlockVM, channelVM, EConnectorPosition.Right);
                            }
                            else
                            {
                                FlowRouteVM existingRoute = channelVM.GetRoutes().FirstOrDefault(r =>
                                r.InputNode.Model.RoomLocationID.Equals(mixerBlockVM.Model.RoomLocationID) &&
                                r.OutputNode.Model.RoomLocationID.Equals(channelVM.Model.RoomLocationID));
                                if (existingRoute != null)
                                {
                                    existingRoute.SetVisualLineDefault();
                                }
                            }
                        }
                        else if (channelVM.IsInOutChannel())
                        {
                            // An in-out channel can sit on either side, so the starting side
                            // decides. Starting from the right connector adds it to the left list;
                            // starting from the left connector adds it to the right list. Both
                            // checks are plain ifs, but SourceConnectorPos holds one value, so at
                            // most one of them runs.
                            if (SourceConnectorPos == EConnectorPosition.Right)
                            {
                                if (!mixerBlockVM.ContainInLeftMemberIDs(channelVM.Model.RoomLocationID))
                                {
                                    if (leftMemberIDs == null)
                                    {
                                        leftMemberIDs = mixerBlockVM.GetLocalMemberIDs(EConnectorPosition.Left).ToList();
                                        sidesToUpdate.Add(EConnectorPosition.Left);
                                        mixerBlock = mixerBlockVM;
                                    }

                                    CanvasVM.MixerBlockManager.RequestAddMemberToMixerBlock(ref leftMemberIDs, mixerBlockVM, channelVM, EConnectorPosition.Left);
                                }
                                else
                                {
                                    FlowRouteVM existingRoute = channelVM.GetRoutes().FirstOrDefault(r =>
                                    r.InputNode.Model.RoomLocationID.Equals(channelVM.Model.RoomLocationID) &&
                                    r.OutputNode.Model.RoomLocationID.Equals(mixerBlockVM.Model.RoomLocationID));
                                    if (existingRoute != null)
                                    {
                                        existingRoute.SetVisualLineDefault();
                                    }
                                }
                            }
                            if (SourceConnectorPos == EConnectorPosition.Left)
                            {
                                if (!mixerBlockVM.ContainInRightMemberIDs(channelVM.Model.RoomLocationID))
                                {
                                    if (rightMemberIDs == null)
                                    {
                                        rightMemberIDs = mixerBlockVM.GetLocalMemberIDs(EConnectorPosition.Right).ToList();
                                        sidesToUpdate.Add(EConnectorPosition.Right);
                                        mixerBlock = mixerBlockVM;
                                    }
                                    CanvasVM.MixerBlockManager.RequestAddMemberToMixerBlock(ref rightMemberIDs, mixerBlockVM, channelVM, EConnectorPosition.Right);
                                }
                                else
                                {
                                    FlowRouteVM existingRoute = channelVM.GetRoutes().FirstOrDefault(r =>
                                    r.InputNode.Model.RoomLocationID.Equals(mixerBlockVM.Model.RoomLocationID) &&
                                    r.OutputNode.Model.RoomLocationID.Equals(channelVM.Model.RoomLocationID));
                                    if (existingRoute != null)
                                    {
                                        existingRoute.SetVisualLineDefault();
                                    }
                                }
                            }
                        }
                    }
                    else if (obj is FVLazyGroupVM groupVM)
                    {
                        // A collapsed group dropped on a mixer block only has its existing line to
                        // the block reset. Its members, inserted by SplitUpSourceItem and filtered
                        // by GetValidSource, are handled as channels in this same loop.
                        if (groupVM.IsExpanded == false)
                        {
                            RefreshFlowLine(groupVM, groupVM, mixerBlockVM);
                        }
                    }
                }
                else if (DestItem is FVLazyTagVM destTag)
                {
                    // Drops onto tags only change mic-reference settings and never make
                    // crosspoints. A standard output-reference tag owned by a channel accepts
                    // mic-reference tags, and the tag's owner channel, or each member of an owner
                    // group, is set to use that channel as its output reference.
                    if (destTag.IsStdOutputRef && destTag.Owner is FVLazyChannelVM channelOwner)
                    {
                        if (obj is FVLazyTagVM srcTag)
                        {
                            if (srcTag.IsMicRefTag)
                            {
                                if (srcTag.Owner is FVLazyChannelVM owner)
                                {
                                    ConfigModel.UpdateMicReferenceLocationID(owner.Model.RoomLocationID, channelOwner.Model.RoomLocationID, BusinessManager.Manager);
                                }
                                else if (srcTag.Owner is FVLazyGroupVM groupOwner)
                                {
                                    foreach (FVLazyChannelVM memberNode in groupOwner.Members)
                                    {
                                        ConfigModel.UpdateMicReferenceLocationID(memberNode.Model.RoomLocationID, channelOwner.Model.RoomLocationID, BusinessManager.Manager);
                                    }
                                }
                            }
                        }
                    }
                    else if (destTag.IsCustomOutputRef)
                    {
                        // A custom output-reference tag works the same way, but supplies its own
                        // room location ID as the output reference.
                        if (obj is FVLazyTagVM srcTag)
                        {
                            if (srcTag.IsMicRefTag)
                            {
                                if (srcTag.Owner is FVLazyChannelVM owner)
                                {
                                    ConfigModel.UpdateMicReferenceLocationID(owner.Model.RoomLocationID, destTag.Model.RoomLocationID, BusinessManager.Manager);
                                }
                                else if (srcTag.Owner is FVLazyGroupVM groupOwner)
                                {
                                    foreach (FVLazyChannelVM memberNode in groupOwner.Members)
                                    {
                                        ConfigModel.UpdateMicReferenceLocationID(memberNode.Model.RoomLocationID, destTag.Model.RoomLocationID, BusinessManager.Manager);
                                    }
                                }
                            }
                        }
                    }
                    else if (destTag.IsMicRefTag)
                    {
                        // An output-reference tag dropped on a mic-reference tag sets the
                        // destination owner, or each member of a destination group, to use either
                        // the source tag's owning channel (standard reference) or the source tag's
                        // own location (custom reference).
                        if (obj is FVLazyTagVM srcTag)
                        {
                            if (srcTag.Owner is FVLazyChannelVM srcOwner)
                            {
                                if (destTag.Owner is FVLazyChannelVM destOwner)
                                {
                                    if (srcTag.IsStdOutputRef)
                                    {
                                        ConfigModel.UpdateMicReferenceLocationID(destOwner.Model.RoomLocationID, srcOwner.Model.RoomLocationID, BusinessManager.Manager);
                                    }
                                    else if (srcTag.IsCustomOutputRef)
                                    {
                                        ConfigModel.UpdateMicReferenceLocationID(destOwner.Model.RoomLocationID, srcTag.Model.RoomLocationID, BusinessManager.Manager);
                                    }
                                }
                                else if (destTag.Owner is FVLazyGroupVM destGroupOwner)
                                {
                                    if (srcTag.IsStdOutputRef)
                                    {
                                        foreach (FVLazyChannelVM memberNode in destGroupOwner.Members)
                                        {
                                            ConfigModel.UpdateMicReferenceLocationID(memberNode.Model.RoomLocationID, srcOwner.Model.RoomLocationID, BusinessManager.Manager);
                                        }
                                    }
                                    else if (srcTag.IsCustomOutputRef)
                                    {
                                        foreach (FVLazyChannelVM memberNode in destGroupOwner.Members)
                                        {
                                            ConfigModel.UpdateMicReferenceLocationID(memberNode.Model.RoomLocationID, srcTag.Model.RoomLocationID, BusinessManager.Manager);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Crosspoints go out only after every source was examined, and before the mixer-block
            // update. Each one passes through SendCreateCrosspointCmd, so a crosspoint already in
            // the configuration is reused.
            foreach (CCrosspoint cp in toBeSentCrosspoints)
            {
                SendCreateCrosspointCmd(cp, CanvasVM.ConfigModel.RoomLocationID);
            }

            // Folds the recorded sides into two flags. A side is recorded only when its list was
            // copied, so a true flag always comes with a non-null list.
            bool leftSide = false;
            bool rightSide = false;
            foreach (EConnectorPosition side in sidesToUpdate)
            {
                if (side == EConnectorPosition.Left)
                {
                    leftSide = true;
                }
                else if (side == EConnectorPosition.Right)
                {
                    rightSide = true;
                }
            }


            // One member-ID command covers both sides. A side whose flag is false is passed with
            // its null list and marked as not to be updated.
            if (mixerBlock != null && (leftSide | rightSide))
            {
                CanvasVM.MixerBlockManager.SendCmdUpdateMxbMemberIDs(leftMemberIDs, rightMemberIDs,
                    mixerBlock.Model.RoomLocationID, leftSide, rightSide);
            }

        }

        /// <summary>
        /// Sends an add-crosspoint command for cp under configID. If the configuration already
        /// holds a crosspoint with the same input and output, that crosspoint's routes are first
        /// reset to the default look on the UI thread. Then, when a type can be refined from its
        /// input node, the command carries a copy of the existing crosspoint with that type, zero
        /// attenuation and mute 0. If no type can be refined, cp is sent unchanged.
        /// </summary>
        internal void SendCreateCrosspointCmd(CCrosspoint cp, CLocationID configID)
        {
            // Refine Crosspoint First.
            var existingCP = CanvasVM.ConfigModel.Config.Crosspoints.FirstOrDefault(x =>
                        x != null &&
                        x.InputRoomLocationIDEquals(cp.InputRoomLocationID) &&
                        x.OutputRoomLocationIDEquals(cp.OutputRoomLocationID));
            // With no matching crosspoint, cp is sent exactly as the caller built it.
            if (existingCP != null)
            {
                var routeVMsToBeRefresh = CanvasVM.Model.Routes.GetRoutesByCrosspointInputOutputID(
                    existingCP.InputRoomLocationID,
                    existingCP.OutputRoomLocationID);
                foreach (var tobeRefreshRoute in routeVMsToBeRefresh)
                {
                    if (tobeRefreshRoute != null)
                    {
                        // Invoke runs synchronously on the UI dispatcher, so the visuals are reset
                        // before the command is sent even when this method runs off the UI thread.
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            tobeRefreshRoute.SetVisualLineDefault();
                        });
                    }
                }

                if (_routingHelper.RefineCrosspointType(CanvasVM.Model.Nodes.GetObjectByRoomLocationID(existingCP.InputRoomLocationID), ECrosspointType.None, out ECrosspointType cpType))
                {
                    // The copy keeps the existing crosspoint's other fields and only overrides
                    // type, attenuation and mute.
                    cp = new CCrosspoint(existingCP)
                    {
                        CrosspointType = (short)cpType,
                        Attenuation = 0.000m,
                        Mute = 0
                    };
                }
            }

            CAddCrosspointCmd addCPCmd = new CAddCrosspointCmd
            {
                Crosspoint = cp,
                RoomLocationID = configID
            };
            BusinessManager.Manager.SendCommand(addCPCmd);
        }
        /// <summary>
        /// Resets to the default look the existing line between source and destination, taken from
        /// baseNode's routes. The connector side sets the direction: from the right connector,
        /// source is the input and destination the output; from the left connector the roles swap.
        /// With any other side, or with no matching route, nothing changes.
        /// </summary>
        private void RefreshFlowLine(
            FVNodeBaseVM baseNode,
            FVNodeBaseVM source,
            FVNodeBaseVM destination
        )
        {
            if (SourceConnectorPos == EConnectorPosition.Right)
            {
                var route = baseNode.GetRoutes().FirstOrDefault(r =>
                r.InputNode.Model.RoomLocationID.Equals(source.Model.RoomLocationID) &&
                r.OutputNode.Model.RoomLocationID.Equals(destination.Model.RoomLocationID));
                if (route != null)
                {
                    route.SetVisualLineDefault();
                    return;
                }
            }
            else if (SourceConnectorPos == EConnectorPosition.Left)
            {
                var route = baseNode.GetRoutes().FirstOrDefault(r =>
                r.InputNode.Model.RoomLocationID.Equals(destination.Model.RoomLocationID) &&
                r.OutputNode.Model.RoomLocationID.Equals(source.Model.RoomLocationID));
                if (route != null)
                {
                    route.SetVisualLineDefault();
                }
            }
        }

        /// <summary>
        /// Removal goes out as a matrix RemoveRoute command carrying a copy of cp with type -1. The
        /// same -1 type is what UpdateRouteOnCrosspointChanged treats as a deletion.
        /// </summary>
        private void SendDeleteCrosspointCmd(CCrosspoint cp, CLocationID configID)
        {
            CMatrixCmd deleteCP = new CMatrixCmd
            {
                Crosspoint = new CCrosspoint(cp)
                {
                    CrosspointType = -1,
                },
                MatrixCmdType = (byte)EMatrixCmdType.RemoveRoute,
                RoomLocationID = configID
            };
            BusinessManager.Manager.SendCommand(deleteCP);
        }

        /// <summary>
        /// Queued with BeginInvoke, so this returns before any route exists. It reads the
        /// crosspoint back from the configuration rather than trusting the event's copy, and does
        /// nothing when none matches. A route is built for every pair of on-canvas instances of the
        /// two channels. Example: two instances of the input and three of the output give six
        /// routes, each wrapped in group containers when either end is a group member.
        /// </summary>
        private void CreateRouteOnCrosspointChanged(CrosspointChangedEventArgs e)
        {
            Application.Current.Dispatcher.BeginInvoke(() =>
            {
                var existingCP = CanvasVM.ConfigModel.Config.Crosspoints.FirstOrDefault(x => x.InputRoomLocationIDEquals(e.Crosspoint.InputRoomLocationID) && x.OutputRoomLocationIDEquals(e.Crosspoint.OutputRoomLocationID));
                if (existingCP != null)
                {
                    // Each channel can have several instances on the canvas, so all of them are
                    // collected for the input and the output.
                    var inputChannels = CanvasVM.Model.Nodes.GetAllChannelInstancesByRoomLocationID(existingCP.InputRoomLocationID).Cast<FVNodeBaseVM>().ToList();
                    var outputChannels = CanvasVM.Model.Nodes.GetAllChannelInstancesByRoomLocationID(existingCP.OutputRoomLocationID).Cast<FVNodeBaseVM>().ToList();

                    foreach (var inputNode in inputChannels)
                    {
                        foreach (var outputNode in outputChannels)
                        {
                            if (inputNode is FVLazyChannelVM input)
                            {
                                if (outputNode is FVLazyChannelVM output)
                                {
                                    var route = FVResourceInitializer.CreateChannelToChannelRoute(CanvasVM.ConfigModel.Config, existingCP, input, output);
                                    CanvasVM.Model.Routes.Add(route);
                                    // The group containers are built only after the channel route
                                    // is already registered with the canvas routes.
                                    if (AbleToCreateRouteGroup(input, output))
                                    {
                                        GenerateRouteWithGroup(input, output, route);
                                    }
                                }
                            }
                        }
                    }
                }
            }, DispatcherPriority.Normal);
        }

        /// <summary>
        /// Attaches a channel's member line to a group-level member line between the channel's
        /// owner group and the mixer block. On the left the group is the input side; on the right
        /// the block is. If no such container exists, it is created together with a group connector
        /// taken from the block's left or right connector list. Otherwise the line is added as a
        /// child. Block points and both visuals are refreshed in either case.
        /// </summary>
        internal void GenerateGroupMemberLine(FVLazyChannelVM channel, FVMixerBlockVM mxb, FlowRouteMemberLineVM memberLine, EConnectorPosition side)
        {
            if (AbleToHaveMemberLineGroupToMxb(channel, mxb))
            {
                var groupOwner = channel.Owner;
                FlowRouteGroupMemberLineVM group = null;
                if (side == EConnectorPosition.Left)
                {
                    // The lookup order of the two IDs encodes direction: group then block for the
                    // left side, block then group for the right side.
                    group = CanvasVM.Model.Routes.GetRouteWithSpecificFlowType(
                                groupOwner.Model.RoomLocationID,
                                mxb.Model.RoomLocationID,
                                EFVObjectType.MixerBlockGroupMemberLine)
                                            as FlowRouteGroupMemberLineVM;

                }
                else if (side == EConnectorPosition.Right)
                {
                    group = CanvasVM.Model.Routes.GetRouteWithSpecificFlowType(
                                mxb.Model.RoomLocationID,
                                groupOwner.Model.RoomLocationID,
                                EFVObjectType.MixerBlockGroupMemberLine)
                                            as FlowRouteGroupMemberLineVM;
                }

                if (group == null)
                {
                    CMixerBlockConnector newCon = null;
                    if (side == EConnectorPosition.Left)
                    {
                        group = FVResourceInitializer.CreateMemberLineGroupToMxb(
                                  groupOwner,
                                  mxb,
                                  memberLine,
                                  CanvasVM.ConfigModel.Config);

                        newCon = (mxb.Model.RefNode as CMixerBlock).LeftMixerBlockConnector
                                  .FirstOrDefault(cnt => cnt.ConnectedRoomLocationID.Equals(groupOwner.Model.RoomLocationID));
                    }
                    else if (side == EConnectorPosition.Right)
                    {
                        group = FVResourceInitializer.CreateMemberLineMxbToGroup(
                                 mxb,
                                 groupOwner,
                                 memberLine,
                                 CanvasVM.ConfigModel.Config
                                 );
                        newCon = (mxb.Model.RefNode as CMixerBlock).RightMixerBlockConnector
                                 .FirstOrDefault(cnt => cnt.ConnectedRoomLocationID.Equals(groupOwner.Model.RoomLocationID));
                    }

                    // The container, its connector and the connector node are registered with the
                    // canvas only when the block already has a connector for the group.
                    if (newCon != null)
                    {
                        var connector = FVResourceInitializer.CreateConnectorMixerBlock(
                          newCon,
                          CanvasVM,
                          mxb,
                          groupOwner.Model.RoomLocationID,
                          side,
                          group,
                          isGroup: true
                          );

                        mxb.AddConnector(connector, side, false, true);
                        CanvasVM.Model.Routes.Add(group);
                        CanvasVM.Model.Nodes.Add(connector);

                        // The custom line is deactivated before the new connector's point is
                        // computed and the visuals refresh.
                        CanvasVM.CustomLineManager.DeactivateCustomLine();
                        connector.UpdateConnectorPoint();
                    }
                }
                else
                {
                    group.AddChild(memberLine);
                }

                mxb.UpdateMemberLinePoints();
                group.UpdateVisual();
                groupOwner.UpdateVisual();
            }
        }

        /// <summary>
        /// Reverse of GenerateGroupMemberLine, choosing the container from memberLine's own side.
        /// The child line is removed. When the container is left empty, the group connector is
        /// taken off the block, the container is deleted, and the connector node is dropped from
        /// the canvas. A deallocate command for the container is sent unless sendCmd is false.
        /// </summary>
        internal void UpdateGroupMemberLine(FVLazyChannelVM channel, FVMixerBlockVM mxb, FlowRouteMemberLineVM memberLine, bool sendCmd = true)
        {
            if (AbleToHaveMemberLineGroupToMxb(channel, mxb))
            {
                FVLazyGroupVM groupOwner = channel.Owner;
                FlowRouteGroupMemberLineVM group = null;
                if (memberLine.MemberLineSide == EConnectorPosition.Left)
                {
                    group = CanvasVM.Model.Routes.GetRouteWithSpecificFlowType(
                                groupOwner.Model.RoomLocationID,
                                mxb.Model.RoomLocationID,
                                EFVObjectType.MixerBlockGroupMemberLine)
                                            as FlowRouteGroupMemberLineVM;

                }
                else if (memberLine.MemberLineSide == EConnectorPosition.Right)
                {
                    group = CanvasVM.Model.Routes.GetRouteWithSpecificFlowType(
                                mxb.Model.RoomLocationID,
                                groupOwner.Model.RoomLocationID,
                                EFVObjectType.MixerBlockGroupMemberLine)
                                            as FlowRouteGroupMemberLineVM;
                }

                if (group != null)
                {
                    group.DeleteChild(memberLine);
                    FVLazyGroupVM groupNode = group.Node as FVLazyGroupVM;

                    // Remove connector.
                    if (!group.ChildrenRoutes.Any())
                    {
                        // Only removing the last child tears the container down; a container with
                        // remaining children stays in place.
                        FVMixerBlockConnectorVM removedConnector = mxb.RemoveConnector(group.Node.Model.RoomLocationID, group.MemberLineSide, true, true);
                        DeleteContainerRoute(group, sendCmd);
                        if (removedConnector != null)
                        {
                            CanvasVM.Model.Nodes.Remove(removedConnector);
                        }
                    }

                    if (groupNode != null)
                    {
                        groupNode.UpdateVisual();
                    }
                }

                // Block member-line points are refreshed even when no container was found.
                mxb.UpdateMemberLinePoints();
            }
        }

        /// <summary>
        /// Group member lines need the channel to belong to a group and a mixer block to exist.
        /// </summary>
        private bool AbleToHaveMemberLineGroupToMxb(FVLazyChannelVM channel, FVMixerBlockVM mxb)
        {
            return channel.Owner != null && mxb != null;
        }

        /// <summary>
        /// Tries all three container kinds. Each Create method checks its own condition, so one
        /// route can end up in none, one or several containers.
        /// </summary>
        private void GenerateRouteWithGroup(FVLazyChannelVM from, FVLazyChannelVM to, FlowRouteChannelChannelVM route)
        {
            CreateRouteGroupGroup(from, to, route);
            CreateRoutesGroupChannel(from, to, route);
            CreateRoutesChannelGroup(from, to, route);
        }

        /// <summary>
        /// Detaches route from every group container it may belong to, mirroring the three Create
        /// methods. sendCmd decides whether a deallocate command is sent for a container that this
        /// leaves empty. Nothing happens if either end is null, which covers routes whose ends are
        /// not channels.
        /// </summary>
        internal void UpdateRoutesWithGroups(FVLazyChannelVM from, FVLazyChannelVM to, FlowRouteChannelChannelVM route, bool sendCmd = true)
        {
            if (from != null && to != null)
            {
                UpdateRouteGroupGroup(from, to, route, sendCmd);
                UpdateRouteGroupToChannel(from, to, route, sendCmd);
                UpdateRouteChannelToGroup(from, to, route, sendCmd);
            }
        }

        /// <summary>
        /// Group-to-group containers are keyed by the two owner groups' IDs. After the child is
        /// removed, an empty container is deleted, and the custom line is deactivated before the
        /// container's line is refreshed.
        /// </summary>
        private void UpdateRouteGroupGroup(FVLazyChannelVM from, FVLazyChannelVM to, FlowRouteChannelChannelVM route, bool sendCmd)
        {
            if (AbleToHaveRouteGroupGroup(from, to))
            {
                var inputOwner = from.Owner;
                var outputOwner = to.Owner;

                FlowRouteGroupGroupVM existingRoute = (FlowRouteGroupGroupVM)CanvasVM.Model.Routes.GetRouteWithSpecificFlowType(
                    inputOwner.Model.RoomLocationID,
                    outputOwner.Model.RoomLocationID,
                    EFVObjectType.FlowRouteGroupGroup);

                if (existingRoute != null)
                {
                    existingRoute.DeleteChild(route);

                    if (!existingRoute.ChildrenRoutes.Any())
                    {
                        DeleteContainerRoute(existingRoute, sendCmd);
                    }

                    CanvasVM.CustomLineManager.DeactivateCustomLine();
                    existingRoute.UpdateCustomLineUI(true);
                }
            }
        }

        /// <summary>
        /// Same pattern for the group-to-channel container. It is looked up by the input owner, the
        /// output channel and the output's own owner ID, which is null when the output is not a
        /// member. An output in the same group as the input has no such container, so the method
        /// returns.
        /// </summary>
        private void UpdateRouteGroupToChannel(FVLazyChannelVM from, FVLazyChannelVM to, FlowRouteChannelChannelVM route, bool sendCmd)
        {
            if (AbleToHaveRouteGroupToChannel(from, to))
            {
                var inputOwner = from.Owner;
                var output = to;

                if (output.IsMember())
                {
                    if (output.Owner == null || inputOwner == null || output.Owner.Model.RoomLocationID.Equals(inputOwner.Model.RoomLocationID))
                    {
                        return;
                    }
                }

                FlowRouteChannelGroupVM existingRoute = (FlowRouteChannelGroupVM)CanvasVM.Model.Routes.GetRouteWithSpecificFlowType(
                    inputOwner.Model.RoomLocationID,
                    output.Model.RoomLocationID,
                    EFVObjectType.FlowRouteGroupChannel,
                    outputOwnerID: output.Owner == null ? null : output.Owner.Model.RoomLocationID);

                if (existingRoute != null)
                {
                    existingRoute.DeleteChild(route);

                    if (!existingRoute.ChildrenRoutes.Any())
                    {
                        DeleteContainerRoute(existingRoute, sendCmd);
                    }

                    CanvasVM.CustomLineManager.DeactivateCustomLine();
                    existingRoute.UpdateCustomLineUI(true);
                }
            }
        }

        /// <summary>
        /// Channel-to-group counterpart; the lookup uses the input channel, the output owner and
        /// the input's owner ID. Group-to-channel and channel-to-group containers share the
        /// FlowRouteGroupChannel type, and the order of the two IDs tells them apart.
        /// </summary>
        private void UpdateRouteChannelToGroup(FVLazyChannelVM from, FVLazyChannelVM to, FlowRouteChannelChannelVM route, bool sendCmd)
        {
            if (AbleToHaveRouteChannelToGroup(from, to))
            {
                var input = from;
                var output = to.Owner;

                if (input.IsMember())
                {
                    if (input.Owner == null || output == null || input.Owner.Model.RoomLocationID.Equals(output.Model.RoomLocationID))
                    {
                        return;
                    }
                }

                FlowRouteChannelGroupVM existingRoute = (FlowRouteChannelGroupVM)CanvasVM.Model.Routes.GetRouteWithSpecificFlowType(
                    input.Model.RoomLocationID,
                    output.Model.RoomLocationID,
                    EFVObjectType.FlowRouteGroupChannel,
                    input.Owner == null ? null : input.Owner.Model.RoomLocationID);

                if (existingRoute != null)
                {
                    existingRoute.DeleteChild(route);

                    if (!existingRoute.ChildrenRoutes.Any())
                    {
                        DeleteContainerRoute(existingRoute, sendCmd);
                    }

                    CanvasVM.CustomLineManager.DeactivateCustomLine();
                    existingRoute.UpdateCustomLineUI(true);
                }
            }
        }

        /// <summary>
        /// The route is deselected and unrouted while still on the canvas. The optional deallocate
        /// command uses the line referenced by its FlowRoute model. Only then is the route removed
        /// from the canvas routes and disposed.
        /// </summary>
        private void DeleteContainerRoute(FlowRouteVM route, bool sendCmd = true)
        {
            CanvasVM.SelectionManager.SimplyDeselect(route);
            route.UnRoute();

            if (sendCmd)
            {
                CDeallocateFVLineCmd deallocate = new CDeallocateFVLineCmd
                {
                    FVLine = (route.Model as FlowRoute).RefFVLine,
                    RoomLocationID = CanvasVM.ConfigModel.RoomLocationID
                };
                BusinessManager.Manager.SendCommand(deallocate);
            }

            CanvasVM.Model.Routes.Remove(route);
            route.Dispose();
        }

        /// <summary>
        /// Finds or creates the group-to-group container for route. A new container is built around
        /// route and registered, while an existing one takes route as another child. In both cases
        /// its custom line is refreshed.
        /// </summary>
        private void CreateRouteGroupGroup(FVLazyChannelVM from, FVLazyChannelVM to, FlowRouteChannelChannelVM route)
        {
            if (AbleToHaveRouteGroupGroup(from, to))
            {
                var inputOwner = from.Owner;
                var outputOwner = to.Owner;

                FlowRouteGroupGroupVM groupRoute = (FlowRouteGroupGroupVM)CanvasVM.Model.Routes.GetRouteWithSpecificFlowType(
                    inputOwner.Model.RoomLocationID,
                    outputOwner.Model.RoomLocationID,
                    EFVObjectType.FlowRouteGroupGroup);

                if (groupRoute == null)
                {
                    groupRoute = FVResourceInitializer.CreateGroupToGroupRoute(
                        CanvasVM.ConfigModel.Config,
                        inputOwner,
                        outputOwner,
                        route);

                    CanvasVM.Model.Routes.Add(groupRoute);
                    CanvasVM.CustomLineManager.DeactivateCustomLine();
                }
                else
                {
                    groupRoute.AddChild(route);
                }
                groupRoute.UpdateCustomLineUI(true);
            }
        }

        /// <summary>
        /// Finds or creates the group-to-channel container, skipping the case where both ends share
        /// a group. The lookup keys match those in UpdateRouteGroupToChannel, so the update finds
        /// the container this created.
        /// </summary>
        private void CreateRoutesGroupChannel(FVLazyChannelVM from, FVLazyChannelVM to, FlowRouteChannelChannelVM route)
        {
            if (AbleToHaveRouteGroupToChannel(from, to))
            {
                var inputOwner = from.Owner;
                var output = to;

                if (output.IsMember())
                {
                    if (output.Owner == null || inputOwner == null || output.Owner.Model.RoomLocationID.Equals(inputOwner.Model.RoomLocationID))
                    {
                        return;
                    }
                }

                FlowRouteChannelGroupVM groupRoute = (FlowRouteChannelGroupVM)CanvasVM.Model.Routes.GetRouteWithSpecificFlowType(
                    inputOwner.Model.RoomLocationID,
                    output.Model.RoomLocationID,
                    EFVObjectType.FlowRouteGroupChannel,
                    outputOwnerID: output.Owner == null ? null : output.Owner.Model.RoomLocationID);

                if (groupRoute == null)
                {
                    groupRoute = FVResourceInitializer.CreateGroupToChannelRoute(
                        CanvasVM.ConfigModel.Config,
                        inputOwner,
                        output,
                        route);

                    CanvasVM.Model.Routes.Add(groupRoute);
                    CanvasVM.CustomLineManager.DeactivateCustomLine();
                }
                else
                {
                    groupRoute.AddChild(route);
                }
                groupRoute.UpdateCustomLineUI(true);
            }
        }

        /// <summary>
        /// Channel-to-group counterpart, keyed the same way as UpdateRouteChannelToGroup.
        /// </summary>
        private void CreateRoutesChannelGroup(FVLazyChannelVM from, FVLazyChannelVM to, FlowRouteChannelChannelVM route)
        {
            if (AbleToHaveRouteChannelToGroup(from, to))
            {
                var input = from;
                var outputOwner = to.Owner;

                if (input.IsMember())
                {
                    if (input.Owner == null || outputOwner == null || input.Owner.Model.RoomLocationID.Equals(outputOwner.Model.RoomLocationID))
                    {
                        return;
                    }
                }

                FlowRouteChannelGroupVM groupRoute = (FlowRouteChannelGroupVM)CanvasVM.Model.Routes.GetRouteWithSpecificFlowType(
                    input.Model.RoomLocationID,
                    outputOwner.Model.RoomLocationID,
                    EFVObjectType.FlowRouteGroupChannel,
                    input.Owner == null ? null : input.Owner.Model.RoomLocationID);

                if (groupRoute == null)
                {
                    groupRoute = FVResourceInitializer.CreateChannelToGroupRoute(
                        CanvasVM.ConfigModel.Config,
                        input,
                        outputOwner,
                        route);

                    CanvasVM.Model.Routes.Add(groupRoute);
                    CanvasVM.CustomLineManager.DeactivateCustomLine();
                }
                else
                {
                    groupRoute.AddChild(route);
                }
                groupRoute.UpdateCustomLineUI(true);
            }
        }

        /// <summary>
        /// Rebuilds group containers for existing routes by kind: channel routes, mixer-block
        /// member lines and association lines; other kinds are ignored. The loop walks a copy, so
        /// the source collections can change while containers are built.
        /// </summary>
        private void CreateGroupRoutesFromChannelRoutes(List<FlowRouteVM> channelRoutes)
        {
            foreach (var route in new List<FlowRouteVM>(channelRoutes))
            {
                if (route is FlowRouteChannelChannelVM channelRoute)
                {
                    GenerateRouteWithGroup(
                        channelRoute.Model.InputNode as FVLazyChannelVM,
                        channelRoute.Model.OutputNode as FVLazyChannelVM,
                        channelRoute);
                }
                else if (route is FlowRouteMemberLineVM memberLine)
                {
                    GenerateGroupMemberLine(memberLine.Node as FVLazyChannelVM, memberLine.MixerBlock, memberLine, memberLine.MemberLineSide);
                }
                else if (route is FlowRouteAssociationChannelChannelVM associationLine)
                {
                    GenerateAssociationLineWithGroups(
                        associationLine.Model.InputNode as FVLazyChannelVM,
                        associationLine.Model.OutputNode as FVLazyChannelVM,
                        associationLine);
                }
            }
        }

        /// <summary>
        /// Detaches the same three route kinds from their group containers, always with sendCmd
        /// true, so emptied containers are also deallocated by command.
        /// </summary>
        private void UpdateGroupRoutesFromChannelRoutes(List<FlowRouteVM> channelRoutes)
        {
            foreach (var route in new List<FlowRouteVM>(channelRoutes))
            {
                if (route is FlowRouteChannelChannelVM channelRoute)
                {
                    UpdateRoutesWithGroups(
                        channelRoute.Model.InputNode as FVLazyChannelVM,
                        channelRoute.Model.OutputNode as FVLazyChannelVM,
                        channelRoute,
                        sendCmd: true);
                }
                else if (route is FlowRouteMemberLineVM memberLine)
                {
                    UpdateGroupMemberLine(memberLine.Node as FVLazyChannelVM, memberLine.MixerBlock, memberLine, sendCmd: true);
                }
                else if (route is FlowRouteAssociationChannelChannelVM associationLine)
                {
                    UpdateAssociationLineWithGroups(
                        associationLine.Model.InputNode as FVLazyChannelVM,
                        associationLine.Model.OutputNode as FVLazyChannelVM,
                        associationLine);
                }
            }
        }

        /// <summary>
        /// Runs synchronously on the dispatcher and uses the event's crosspoint directly. Each
        /// matching route leaves its group containers with sendCmd false, so emptied containers are
        /// removed locally without a deallocate command. The route is then deselected, unrouted and
        /// removed.
        /// </summary>
        private void DeleteRouteOnCrosspointChanged(CrosspointChangedEventArgs e)
        {
            CommonUI.Helpers.UIServices.SetBusyState();

            Application.Current.Dispatcher.Invoke(() =>
            {
                CCrosspoint existingCP = e.Crosspoint;
                if (existingCP != null)
                {
                    var routeVMsToBeRemoved = CanvasVM.Model.Routes.GetRoutesByCrosspointInputOutputID(
                        existingCP.InputRoomLocationID,
                        existingCP.OutputRoomLocationID);
                    foreach (var tobeRemoveRoute in routeVMsToBeRemoved)
                    {
                        if (tobeRemoveRoute != null)
                        {
                            UpdateRoutesWithGroups(tobeRemoveRoute.Model.InputNode as FVLazyChannelVM, tobeRemoveRoute.Model.OutputNode as FVLazyChannelVM, tobeRemoveRoute, false);
                            tobeRemoveRoute.Select(false);
                            tobeRemoveRoute.UnRoute();
                            CanvasVM.Model.Routes.Remove(tobeRemoveRoute);
                        }
                    }
                }
            });
        }

        /// <summary>
        /// A crosspoint type of -1 means removal, matching what SendDeleteCrosspointCmd sends. Any
        /// other type creates routes only when no route yet references the crosspoint's
        /// RoomLocationID, so repeated notifications for the same crosspoint add no duplicates.
        /// </summary>
        private void UpdateRouteOnCrosspointChanged(CrosspointChangedEventArgs e)
        {
            if (e.Crosspoint.CrosspointType == -1)
            {
                DeleteRouteOnCrosspointChanged(e);
            }
            else
            {
                var updatedRoute = CanvasVM.Model.Routes.GetRouteByCrosspointRoomLocID(e.Crosspoint.RoomLocationID);
                if (updatedRoute == null)
                {
                    CreateRouteOnCrosspointChanged(e);
                }
            }
        }

        /// <summary>
        /// Skipped while the canvas shows a dialog, so a routing result does not replace that
        /// state.
        /// </summary>
        private void RoutingStateChangeHandler(EFVUnitState unitState)
        {
            if (CanvasVM.CanvasStateManager.CurrentUnitState == EFVUnitState.ShowDialog)
            {
                return;
            }
            CanvasVM.CanvasStateManager.SetState(unitState);
        }

        // Called in request start routing.
        private void StartRouting(List<IFVLazyObject> sourceItems, EConnectorPosition pos, Point connectorPoint)
        {
            // Writes the field instead of ValidRouting, so starting a drag raises no state change;
            // the connector point argument is not stored.
            SourceItems = sourceItems;
            SourceConnectorPos = pos;
            _validRouting = false;
        }
        /// <summary>
        /// Sorts by the top edge of each item's bounds, smallest Y first. OrderBy is stable, so
        /// items at the same height keep their previous order.
        /// </summary>
        private IEnumerable<IFVLazyObject> OrderTargetList(IEnumerable<IFVLazyObject> targetList)
        {
            // According to Y-position.
            return targetList.OrderBy(c => c.Bound.TopLeft.Y);
        }

        /// <summary>
        /// Connector points are recomputed before the attached routes refresh, so they redraw
        /// against the node's current position. A group member's owner gets the same refresh,
        /// because group-level routes attach to the owner.
        /// </summary>
        private void RefreshNodeUIOnInitiation(FVNodeBaseVM node)
        {
            node.UpdateConnectorPoint();
            node.GetRoutes().ForEach(r =>
            {
                r.RefreshUI();
                r.UpdateRouteAfterMoveNode();
            });

            if (node.IsMember(out FVLazyGroupVM owner))
            {
                owner.UpdateConnectorPoint();
                owner.GetRoutes().ForEach(r =>
                {
                    r.RefreshUI();
                    r.UpdateRouteAfterMoveNode();
                });
            }
        }

        /// <summary>
        /// For a mixer-block target, drops in-out channels or groups that are already members and
        /// whose member line sits on the side the drag started from, so they are not processed
        /// again. Example: an in-out channel listed among the block's members whose member line
        /// side equals SourceConnectorPos is removed. targetList is changed in place and then
        /// returned sorted top to bottom.
        /// </summary>
        private IEnumerable<IFVLazyObject> GetValidSource(List<IFVLazyObject> targetList, IFVLazyObject desItem)
        {
            if (desItem is FVMixerBlockVM mixerBlockVM)
            {
                List<CLocationID> memberIDs = new List<CLocationID>();

                memberIDs.AddRange(mixerBlockVM.LeftMemberIDs);
                memberIDs.AddRange(mixerBlockVM.RightMemberIDs);

                foreach (CLocationID memberID in memberIDs)
                {
                    IFVLazyObject memberComponent = targetList.Find(node => node.Model.RoomLocationID.Equals(memberID));
                    if (memberComponent != null &&
                        (memberComponent.IsInOutChannel() ||
                         memberComponent.IsInOutGroup()))
                    {
                        // The null-conditional yields null when the component has no member line
                        // to this block, so such components are kept.
                        if (CanvasVM.Model.Routes.GetChannelMemberLine(memberComponent.Model.RoomLocationID, mixerBlockVM.Model.RoomLocationID)?.MemberLineSide == SourceConnectorPos)
                        {
                            targetList.Remove(memberComponent);
                        }
                    }
                }
            }
            return OrderTargetList(targetList);
        }

        // Called in request end routing.
        private void EndRouting()
        {
            // Virtual lines are collapsed first, whatever the result.
            RemoveVirtualLines();

            if (ValidRouting != null)
            {
                if (ValidRouting == true)
                {
                    // Only a true ValidRouting leads here. Sources are expanded, trimmed for
                    // mixer-block targets, and RequestCreateRoutes runs between GetNewTransaction
                    // and the bulk stop command, so all of its commands fall inside one
                    // transaction.
                    SplitUpSourceItem();
                    if (DestItem.Model.IsMixerBlock())
                    {
                        SourceItems = GetValidSource(SourceItems.ToList(), DestItem).ToList();
                    }

                    var transaction = CanvasVM.KernelManager.GetNewTransaction();
                    RequestCreateRoutes();
                    CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(transaction);
                }
            }
        }


        /// <summary>
        /// Draws one dashed line per member line of the connector whose node is visible and does
        /// not hide routes. Each line runs from the node's connector on the side opposite the block
        /// connector to the current point. Lines are found by node FVID and added to the canvas
        /// only when not already a child, so repeated calls during a drag just move them.
        /// </summary>
        internal void CreateOrUpdateVirtualLinesForMixerBlock(FVMixerBlockConnectorVM connector, Point currentEndpoint, Canvas virtualLineCanvas)
        {
            foreach (IFVMixerBlockMemberLine memberLine in connector.MemberLines)
            {
                if (memberLine.Node.IsVisible && !memberLine.Node.HideRoute)
                {
                    if(!MxbVirtualLines.TryGetValue(memberLine.Node.FVID, out Line line))
                    {
                        line = new Line()
                        {
                            Name = "MxbVirtualLine" + (MxbVirtualLines.Count + 1),
                            StrokeThickness = 1,
                            Stroke = FlowViewUIConstants.MIXERBLOCKMEMBERLINE,
                            StrokeDashArray = new DoubleCollection { 2 },
                        };
                        
                        Canvas.SetLeft(line, 0);
                        Canvas.SetTop(line, 0);
                        MxbVirtualLines.Add(memberLine.Node.FVID, line);
                    }
                    Point startPoint = memberLine.Node.GetConnector(connector.Side.Opposite());
                    Point endPoint = currentEndpoint;
                    
                    line.X1 = startPoint.X;
                    line.Y1 = startPoint.Y;
                    line.X2 = endPoint.X;
                    line.Y2 = endPoint.Y;
                    if (!virtualLineCanvas.Children.Contains(line))
                    {
                        virtualLineCanvas.Children.Add(line);
                    }
                }
            }
        }

        /// <summary>
        /// Creates or moves a dashed line from each routable source's starting connector toward the
        /// cursor. Only lines created during this call are returned, which lets OnRouting add each
        /// line to the canvas exactly once.
        /// </summary>
        internal IEnumerable<Line> CreateOrUpdateVirtualLines(Point curContentPoint)
        {
            List<Line> lines = new List<Line>();
            foreach (IFVLazyObject item in SourceItems)
            {
                // Skipped items: groups with no members or that are expanded, tags whose owner is
                // such a group, custom references and gating groups.
                if ((item is FVLazyGroupVM groupItem &&
                     (!groupItem.Model.Members.Any() ||
                      groupItem.IsExpanded)) ||
                    (item is FVLazyTagVM tagItem && tagItem.Owner is FVLazyGroupVM ownerGrp &&
                     (!ownerGrp.Model.Members.Any() ||
                      ownerGrp.IsExpanded)) ||
                    item is FVLazyCustomReferenceVM or FVLazyGatingGroupVM)
                {
                    continue;
                }

                List<FVNodeBaseVM> sources = new List<FVNodeBaseVM>
                {
                    item as FVNodeBaseVM
                };
                foreach (FVNodeBaseVM source in sources)
                {
                    // A tag whose owner is hidden draws nothing.
                    if (source is FVLazyTagVM sourceTag && sourceTag.Owner != null && !sourceTag.Owner.IsVisible)
                    {
                        continue;
                    }

                    // Boundary boxes, mixer blocks and block connectors never start an ordinary
                    // virtual line, nor do hidden or unroutable nodes.
                    if (source.CanRoute && source.IsVisible && !source.IsBoundaryBox() && !source.IsMixerBlock() && !source.IsMxbConnector())
                    {
                        if (!VirtualLines.TryGetValue(source.FVID, out Line virtualLineToBeDraw))
                        {
                            virtualLineToBeDraw = new Line()
                            {
                                StrokeThickness = 1,
                                Stroke = Brushes.Coral,
                                StrokeDashArray = new DoubleCollection { 2 },
                            };
                            Canvas.SetLeft(virtualLineToBeDraw, 0);
                            Canvas.SetTop(virtualLineToBeDraw, 0);
                            VirtualLines.Add(source.FVID, virtualLineToBeDraw);
                            lines.Add(virtualLineToBeDraw);
                        }
                        // The line starts at the source's connector on the drag's starting side,
                        // so each source gets its own start while all lines share the cursor end.
                        var start = source.GetConnector(SourceConnectorPos);
                        var end = CalculateEndPoint(start, curContentPoint);

                        virtualLineToBeDraw.X1 = start.X;
                        virtualLineToBeDraw.Y1 = start.Y;
                        virtualLineToBeDraw.X2 = end.X;
                        virtualLineToBeDraw.Y2 = end.Y;
                    }
                }
            }
            return lines;
        }

        /// <summary>
        /// Pulls the end CONNECTOR_MARGIN back from the cursor toward the start on each axis, and
        /// leaves it on the cursor where the coordinates are equal. Example: start (100, 50) and
        /// cursor (200, 80) give (198, 78); start (300, 80) and cursor (200, 80) give (202, 80).
        /// </summary>
        private Point CalculateEndPoint(Point startPoint, Point cursorPoint)
        {
            double endX = 0;
            double endY = 0;

            int result = startPoint.X.CompareTo(cursorPoint.X);
            if (result == 0)
            {
                endX = cursorPoint.X;
            }
            else if (result > 0)
            {
                endX = cursorPoint.X + CONNECTOR_MARGIN;
            }
            else
            {
                endX = cursorPoint.X - CONNECTOR_MARGIN;
            }

            int resultY = startPoint.Y.CompareTo(cursorPoint.Y);
            if (resultY == 0)
            {
                endY = cursorPoint.Y;
            }
            else if (resultY > 0)
            {
                endY = cursorPoint.Y + CONNECTOR_MARGIN;
            }
            else
            {
                endY = cursorPoint.Y - CONNECTOR_MARGIN;
            }

            return new Point(endX, endY);
        }

        /// <summary>
        /// Collapses the line to a zero-length segment at the origin instead of removing it, so the
        /// line and its dictionary entry stay for reuse.
        /// </summary>
        private void HideSingleVirtualLine(Line line)
        {
            line.X1 = 0;
            line.Y1 = 0;
            line.X2 = 0;
            line.Y2 = 0;
        }

        /// <summary>
        /// Keeps items whose node model can route, that are not boundary boxes and that do not hide
        /// routes. Calling it again on the result keeps the same items, so repeated CheckRoute
        /// calls are harmless.
        /// </summary>
        private List<IFVLazyObject> RefineSourceItems()
        {
            var newSourceItems = new List<IFVLazyObject>();
            newSourceItems = SourceItems.Where(obj =>
                (obj.Model as FVNodeBase).CanRoute && !obj.IsBoundaryBox() && !obj.IsHideRoutes()
            ).ToList();

            return newSourceItems;
        }

        /// <summary>
        /// Walks a snapshot because SourceItems changes inside the loop. A group with children is
        /// removed when expanded. A collapsed one keeps its place and gets its not-yet-listed
        /// members inserted just before it. Example: [G, C] with collapsed G holding M1 and M2
        /// becomes [M1, M2, G, C].
        /// </summary>
        private void SplitUpSourceItem()
        {
            foreach (var obj in SourceItems.ToList())
            {
                if (obj is FVLazyGroupVM groupVM)
                {
                    if (groupVM.HasChild())
                    {
                        if (groupVM.IsExpanded)
                        {
                            SourceItems.Remove(groupVM);
                        }
                        else
                        {
                            var groupIndex = SourceItems.IndexOf(obj);
                            SourceItems.InsertRange(groupIndex, groupVM.Members.Where(m => !SourceItems.Contains(m)));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records item as DestItem, filters SourceItems and decides whether the drop is allowed,
        /// setting ValidRouting on every path past the first check. The decision depends on the
        /// target connector: body (NA), output tag, input tag, or another connector side.
        /// </summary>
        private bool CheckRoute(IFVLazyObject item, EConnectorPosition targetCntorPosition)
        {
            // A boundary box is refused before DestItem or ValidRouting change, so the previous
            // result stays in force.
            if (item is FVLazyBoundaryBoxVM)
            {
                return false;
            }

            DestItem = item;
            if (DestItem == null)
            {
                ValidRouting = false;
                return false;
            }

            SourceItems = RefineSourceItems();
            // isTag is true when any source is a tag. isNotTag is true when every source is a tag,
            // including an empty list. Example: [tag, channel] gives true and false; [tag] gives
            // true and true.
            bool isTag = SourceItems.Any(k => k is FVLazyTagVM);
            bool isNotTag = !SourceItems.Any(l => !(l is FVLazyTagVM));

            // Body.
            if (targetCntorPosition == EConnectorPosition.NA)
            {
                // Mixer Block.
                if (item.Model.IsMixerBlock())
                {
                    // A tag among the sources makes the method return false even when the helper
                    // accepted the drop and ValidRouting became true.
                    ValidRouting = _routingHelper.ValidateMxbBodyDropCondition(SourceItems.ToList(), DestItem, SourceConnectorPos);
                    return ValidRouting.Value && !isTag;
                }
                // Channel or Group.
                else
                {
                    switch (SourceConnectorPos)
                    {
                        // A tag-only drag from an input tag onto a channel body is accepted when
                        // the channel uses a reference whose standard reference is a standard
                        // output reference. Otherwise the helper's body check decides.
                        case EConnectorPosition.InputTag:
                            if (isNotTag && DestItem is FVLazyChannelVM chan && chan.ReferenceUsed && chan.StandardReference != null)
                            {
                                if (chan.StandardReference.IsStdOutputRef)
                                {
                                    ValidRouting = true;
                                    return true;
                                }
                            }
                            break;
                        // A tag-only drag from an output tag onto a channel or group body is
                        // accepted when that node has a mic-reference tag.
                        case EConnectorPosition.OutputTag:
                            if (isNotTag)
                            {
                                if (DestItem is FVLazyChannelVM chanVM)
                                {
                                    if (chanVM.MicRef != null && chanVM.MicRef.IsMicRefTag)
                                    {
                                        ValidRouting = true;
                                        return true;
                                    }
                                }
                                else if (DestItem is FVLazyGroupVM grpVM)
                                {
                                    if (grpVM.MicRef != null && grpVM.MicRef.IsMicRefTag)
                                    {
                                        ValidRouting = true;
                                        return true;
                                    }
                                }
                            }
                            break;
                        default:
                            break;
                    }


                    // Every body drop not accepted above falls through to the helper's general
                    // body check.
                    ValidRouting = _routingHelper.ValidateBodyDropCondition(SourceItems.ToList(), DestItem, SourceConnectorPos);
                    return ValidRouting.Value;
                }
            }
            // Tag Output.
            else if (targetCntorPosition == EConnectorPosition.OutputTag)
            {
                // Only tag can be dragged to output tag.

                if (SourceConnectorPos == EConnectorPosition.InputTag)
                {
                    // Only a tag-only drag from an input tag may land on an output-reference tag
                    // owned by a channel. A standard one also needs the owning channel's reference
                    // in use; a custom one is accepted as is.
                    if (isNotTag)
                    {
                        if (DestItem is FVLazyTagVM tagVM)
                        {
                            if (tagVM.Owner is FVLazyChannelVM cVM)
                            {
                                if (tagVM.IsStdOutputRef && cVM.ReferenceUsed)
                                {
                                    ValidRouting = true;
                                    return true;
                                }
                                else if (tagVM.IsCustomOutputRef)
                                {
                                    ValidRouting = true;
                                    return true;
                                }
                            }
                        }
                            
                    }
                }
                ValidRouting = false;
                return false;
            }
            // Tag Input.
            else if (targetCntorPosition == EConnectorPosition.InputTag)
            {
                // Only tag can be dragged to input tag.
                if (SourceConnectorPos == EConnectorPosition.OutputTag)
                {
                    // Only a tag-only drag from an output tag may land on an input tag, and only
                    // when that tag is a mic-reference tag.
                    if (isNotTag)
                    {
                        if (DestItem is FVLazyTagVM tagVM && tagVM.IsMicRefTag)
                        {
                            ValidRouting = true;
                            return true;
                        }
                    }
                }
                ValidRouting = false;
                return false;
            }

            // Any other connector side goes to the helper's connector check, but only when no
            // source is a tag.
            if (!isTag)
            {
                // Connector.
                ValidRouting = _routingHelper.ValidateConnectorDropCondition(
                                   SourceItems.ToList(), DestItem, SourceConnectorPos, targetCntorPosition);
                return ValidRouting.Value;
            }

            ValidRouting = false;
            return false;
        }

        /// <summary>
        /// Used for a crosspoint at initiation. One dispatcher job per pair of on-canvas instances
        /// of its input and output channels builds the route, wraps it in group containers when
        /// either end is a group member, and refreshes both nodes. Nothing happens for a null
        /// crosspoint.
        /// </summary>
        internal void CreateRouteOnInitiationCrosspoint(CCrosspoint cp)
        {
            if (cp != null)
            {
                var inputChannels = CanvasVM.Model.Nodes.GetAllChannelInstancesByRoomLocationID(cp.InputRoomLocationID).Cast<FVNodeBaseVM>().ToList();
                var outputChannels = CanvasVM.Model.Nodes.GetAllChannelInstancesByRoomLocationID(cp.OutputRoomLocationID).Cast<FVNodeBaseVM>().ToList();

                foreach (var input in inputChannels)
                {
                    foreach (var output in outputChannels)
                    {
                        if (input is FVLazyChannelVM inputChannel)
                        {
                            if (output is FVLazyChannelVM outputChannel)
                            {
                                Application.Current.Dispatcher.BeginInvoke(() =>
                                {
                                    // Each queued job marks the UI busy on its own, as the jobs
                                    // run later than this method.
                                    UIServices.SetBusyState();

                                    FlowRouteChannelChannelVM route = FVResourceInitializer.CreateChannelToChannelRoute(CanvasVM.ConfigModel.Config, cp, inputChannel, outputChannel);
                                    CanvasVM.Model.Routes.Add(route);
                                    if (AbleToCreateRouteGroup(inputChannel, outputChannel))
                                    {
                                        GenerateRouteWithGroup(inputChannel, outputChannel, route);
                                    }
                                    RefreshNodeUIOnInitiation(input);
                                    RefreshNodeUIOnInitiation(output);
                                }, DispatcherPriority.Normal);
                            }
                        }
                    }
                }
            }
        }

        // Called outside.
        internal void RequestStartRouting(EConnectorPosition connector, Point connectorPoint = new Point(), IFVLazyObject selectedItem = null)
        {
            // Does nothing while every node is pinned. Otherwise the canvas enters the Routing
            // state before the sources are chosen.
            if (CanvasVM.Model.PinAll)
            {
                return;
            }

            CanvasVM.CanvasStateManager.SetState(EFVRootState.Routing, EFVUnitState.None);
            List<IFVLazyObject> selectedObj = new List<IFVLazyObject>
            {
                selectedItem
            };
            // With no explicit item, the sources are the selected nodes for the given connector,
            // replacing the one-element list.
            if (selectedItem == null)
            {
                selectedObj = CanvasVM.SelectionManager.GetSelectedNodes(connector).ToList();
            }
            StartRouting(selectedObj, connector, connectorPoint);
        }

        // Called outside.
        internal void RequestEndRouting()
        {
            // The drag is finished before the Routing root state is left.
            EndRouting();
            CanvasVM.CanvasStateManager.ResetFromState(EFVRootState.Routing);
        }

        // Called outside.
        internal void OnRouting(Point currentPoint, Canvas virtualLineCanvas)
        {
            // Adds only the lines that CreateOrUpdateVirtualLines created just now; lines from
            // earlier calls are already on the canvas and were moved in place.
            var lines = CreateOrUpdateVirtualLines(currentPoint);
            foreach (var item in lines)
            {
                virtualLineCanvas.Children.Add(item);
            }
        }

        // Called outside.
        internal void RemoveVirtualLines()
        {
            // Collapses rather than removes, so the same lines come back on the next drag.
            foreach (Line line in VirtualLines.Values)
            {
                HideSingleVirtualLine(line);
            }
        }
        /// <summary>
        /// Collapses the mixer-block drag lines the same way; they stay on their canvas for reuse.
        /// </summary>
        internal void RemoveMxbVirtualLines()
        {
            foreach (Line line in MxbVirtualLines.Values)
            {
                HideSingleVirtualLine(line);
            }
        }

        // Validate if drop is allowed.
        internal void RouteValidation(string desID = null, EConnectorPosition pos = EConnectorPosition.NA, IFVLazyObject destItem = null)
        {
            // While every node is pinned, the cursor only shows whether a target is under it, and
            // no check runs.
            if (CanvasVM.Model.PinAll)
            {
                if (desID == null)
                {
                    CanvasVM.MouseCursorManager.SetState(EMouseCursorState.StartRoutingCreatingMemberShip);
                }
                else
                {
                    CanvasVM.MouseCursorManager.SetState(EMouseCursorState.BannedMoving);
                }
                return;
            }

            // The target is looked up by desID, and an explicit destItem overrides that lookup.
            var desItem = CanvasVM.Model.Nodes.GetNodeByFVID(desID);
            if (destItem != null)
            {
                desItem = destItem;
            }

            var resultBoolean = CheckRoute(desItem, pos);
            // A refused drop over a target shows the banned cursor; with no target, the
            // start-routing cursor. An accepted drop leaves the cursor unchanged here.
            if (!resultBoolean)
            {
                if (desID != null)
                {
                    CanvasVM.MouseCursorManager.SetState(EMouseCursorState.BannedMoving);
                }
                else
                {
                    if (desID == null)
                    {
                        CanvasVM.MouseCursorManager.SetState(EMouseCursorState.StartRoutingCreatingMemberShip);
                    }
                }
            }
        }

        /// <summary>
        /// Marks the UI busy, then dispatches by change type; unknown types are ignored.
        /// </summary>
        internal void CrosspointChangedHandler(CrosspointChangedEventArgs e)
        {
            CommonUI.Helpers.UIServices.SetBusyState();
            switch (e.ChangeType)
            {
                case ECrosspointChangeType.Add:
                    CreateRouteOnCrosspointChanged(e);
                    break;
                case ECrosspointChangeType.UpdateSourceID:
                    UpdateRouteOnCrosspointChanged(e);
                    break;
                case ECrosspointChangeType.Remove:
                    DeleteRouteOnCrosspointChanged(e);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds, per mixer block, the member list that should remain on the member line's side.
        /// The first line for a block copies the block's virtual members for that side and records
        /// the side. Later lines for the same block only remove their channel. Example: left
        /// virtual members [A, B, C] with lines for A and C leave [B].
        /// </summary>
        internal void CalculateNeedToRemoveMxbMemberID(
            FlowRouteMemberLineVM memberLine,
            ref Dictionary<CLocationID, List<CLocationID>> virtualLeftMemberIDs,
            ref Dictionary<CLocationID, List<CLocationID>> virtualRightMemberIDs,
            ref List<EConnectorPosition> sideNeedToRemove)
        {
            var channelLocationID = memberLine.ChannelID;
            var mxbLocationID = memberLine.MixerBlockID;

            if (memberLine.MemberLineSide == EConnectorPosition.Left)
            {
                if (virtualLeftMemberIDs.TryGetValue(mxbLocationID, out List<CLocationID> memberIDs))
                {
                    memberIDs.Remove(channelLocationID);
                }
                else
                {
                    virtualLeftMemberIDs.Add(mxbLocationID, memberLine.MixerBlock.GetVirtualMemberIDs(memberLine.MemberLineSide));
                    sideNeedToRemove.Add(EConnectorPosition.Left);
                    virtualLeftMemberIDs[mxbLocationID].Remove(channelLocationID);
                }
            }
            else if (memberLine.MemberLineSide == EConnectorPosition.Right)
            {
                if (virtualRightMemberIDs.TryGetValue(mxbLocationID, out List<CLocationID> memberIDs))
                {
                    memberIDs.Remove(channelLocationID);
                }
                else
                {
                    virtualRightMemberIDs.Add(mxbLocationID, memberLine.MixerBlock.GetVirtualMemberIDs(memberLine.MemberLineSide));
                    sideNeedToRemove.Add(EConnectorPosition.Right);
                    virtualRightMemberIDs[mxbLocationID].Remove(channelLocationID);
                }
            }
        }

        /// <summary>
        /// Removes every route of one channel through commands. Channel routes leave their group
        /// containers and have their lines deallocated. Member lines are gathered into new
        /// mixer-block member lists, and association lines are deleted locally. The collected lists
        /// are sent after the loop.
        /// </summary>
        internal void SendCmdDeleteRoutes(FVLazyChannelVM channel)
        {
            List<FlowRouteVM> allRoutes = new List<FlowRouteVM>();
            allRoutes.AddRange(channel.LeftRouteCollection);
            allRoutes.AddRange(channel.RightRouteCollection);
            allRoutes.AddRange(channel.AssociationLineCollection);

            Dictionary<CLocationID, List<CLocationID>> virtualLeftMemberIDs = new Dictionary<CLocationID, List<CLocationID>>();
            Dictionary<CLocationID, List<CLocationID>> virtualRightMemberIDs = new Dictionary<CLocationID, List<CLocationID>>();
            List<EConnectorPosition> sideNeedToRemove = new List<EConnectorPosition>();

            foreach (var route in allRoutes)
            {
                if (route is FlowRouteChannelChannelVM channelRoute)
                {
                    // The route is detached from its group containers before its own line is
                    // deallocated.
                    UpdateRoutesWithGroups(
                        channelRoute.Model.InputNode as FVLazyChannelVM,
                        channelRoute.Model.OutputNode as FVLazyChannelVM,
                        channelRoute,
                        sendCmd: true);
                    CDeallocateFVLineCmd deallocate = new CDeallocateFVLineCmd()
                    {
                        FVLine = channelRoute.Model.RefFVLine,
                        RoomLocationID = CanvasVM.ConfigModel.RoomLocationID
                    };
                    BusinessManager.Manager.SendCommand(deallocate);
                }
                else if (route is FlowRouteMemberLineVM memberLine)
                {
                    CalculateNeedToRemoveMxbMemberID(memberLine, ref virtualLeftMemberIDs, ref virtualRightMemberIDs, ref sideNeedToRemove);
                }
                else if (route is FlowRouteAssociationChannelChannelVM associationLine)
                {
                    DeleteAssociationLine(associationLine);
                }
            }

            // Each recorded side sends every block's list for that side, and the other side goes
            // as an empty list flagged not to update.
            foreach (EConnectorPosition side in sideNeedToRemove)
            {
                if (side == EConnectorPosition.Left)
                {
                    foreach (var v in virtualLeftMemberIDs)
                    {
                        CanvasVM.MixerBlockManager.SendCmdUpdateMxbMemberIDs(v.Value, new List<CLocationID>(), v.Key, updateLeft: true, updateRight: false);
                    }
                }
                else if (side == EConnectorPosition.Right)
                {
                    foreach (var v in virtualRightMemberIDs)
                    {
                        CanvasVM.MixerBlockManager.SendCmdUpdateMxbMemberIDs(new List<CLocationID>(), v.Value, v.Key, updateLeft: false, updateRight: true);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a set of routes of any kind by command, after clearing custom lines and route
        /// selection. Channel routes deallocate their line and remove their crosspoint. Group-level
        /// routes are expanded into the crosspoints between their members. Member lines and group
        /// member lines shrink the blocks' member lists, which are all sent at the end.
        /// </summary>
        internal void SendCmdDeleteRoutes(List<IFVLazyObject> allRoutes)
        {
            Dictionary<CLocationID, List<CLocationID>> virtualLeftMemberIDs = new Dictionary<CLocationID, List<CLocationID>>();
            Dictionary<CLocationID, List<CLocationID>> virtualRightMemberIDs = new Dictionary<CLocationID, List<CLocationID>>();
            List<EConnectorPosition> sideNeedToRemove = new List<EConnectorPosition>();

            CanvasVM.CustomLineManager.DeactivateCustomLine();
            CanvasVM.SelectionManager.DeselectAllRoutes();

            foreach (var route in allRoutes)
            {
                if (route is FlowRouteChannelChannelVM channelRoute)
                {
                    if (channelRoute.Model.InputNode != null && channelRoute.Model.OutputNode != null)
                    {
                        var input = channelRoute.Model.InputNode as FVLazyChannelVM;
                        var output = channelRoute.Model.OutputNode as FVLazyChannelVM;
                        UpdateRoutesWithGroups(input, output, channelRoute, sendCmd: true);

                        CDeallocateFVLineCmd deallocate = new CDeallocateFVLineCmd()
                        {
                            FVLine = channelRoute.Model.RefFVLine,
                            RoomLocationID = CanvasVM.ConfigModel.RoomLocationID
                        };
                        BusinessManager.Manager.SendCommand(deallocate);
                        // The crosspoint removal follows the line deallocation for the same route.
                        SendDeleteCrosspointCmd(channelRoute.RefCrosspoint, CanvasVM.ConfigModel.RoomLocationID);
                    }
                }
                else if (route is FlowRouteChannelGroupVM groupChannelRoute)
                {
                    if (groupChannelRoute.Model.InputNode != null && groupChannelRoute.Model.OutputNode != null)
                    {
                        // For a group-to-channel container, each member-to-channel crosspoint is
                        // looked up in the configuration. For each one found, its routes are
                        // detached from groups and deallocated, and then one removal command goes
                        // out for the crosspoint.
                        if (groupChannelRoute.IsGroupToChannel)
                        {
                            var group = groupChannelRoute.Model.InputNode as FVLazyGroupVM;
                            FVLazyChannelVM channel = groupChannelRoute.Model.OutputNode as FVLazyChannelVM;

                            foreach (var memberID in group.MemberIDs)
                            {
                                if (group != null && channel != null)
                                {
                                    var existingCP = CanvasVM.ConfigModel.Config.Crosspoints.
                                                        FirstOrDefault(cp => cp.InputRoomLocationID.Equals(memberID) &&
                                                                             cp.OutputRoomLocationID.Equals(channel.Model.RoomLocationID));
                                    if (existingCP != null)
                                    {
                                        var routesToBeDelete = CanvasVM.Model.Routes.GetRoutesByCrosspointInputOutputID(
                                            existingCP.InputRoomLocationID,
                                            existingCP.OutputRoomLocationID);

                                        foreach (FlowRouteChannelChannelVM r in routesToBeDelete)
                                        {
                                            UpdateRoutesWithGroups(r.Model.InputNode as FVLazyChannelVM, r.Model.OutputNode as FVLazyChannelVM, r, sendCmd: true);
                                            CDeallocateFVLineCmd deallocate = new CDeallocateFVLineCmd()
                                            {
                                                FVLine = r.Model.RefFVLine,
                                                RoomLocationID = CanvasVM.ConfigModel.RoomLocationID
                                            };
                                            BusinessManager.Manager.SendCommand(deallocate);
                                        }
                                        SendDeleteCrosspointCmd(existingCP, CanvasVM.ConfigModel.RoomLocationID);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Channel-to-group case: the same per-member lookup, with the channel
                            // as input and each member as output.
                            var group = groupChannelRoute.Model.OutputNode as FVLazyGroupVM;
                            FVLazyChannelVM channel = groupChannelRoute.Model.InputNode as FVLazyChannelVM;
                            if (groupChannelRoute.Model.OutputNode != null && groupChannelRoute.Model.InputNode != null)
                            {
                                foreach (var memberID in group.MemberIDs)
                                {
                                    if (group != null && channel != null)
                                    {
                                        var existingCP = CanvasVM.ConfigModel.Config.Crosspoints.
                                                            FirstOrDefault(cp => cp.InputRoomLocationID.Equals(channel.Model.RoomLocationID) &&
                                                                                 cp.OutputRoomLocationID.Equals(memberID));
                                        if (existingCP != null)
                                        {
                                            var routesToBeDelete = CanvasVM.Model.Routes.GetRoutesByCrosspointInputOutputID(
                                                existingCP.InputRoomLocationID,
                                                existingCP.OutputRoomLocationID);

                                            foreach (FlowRouteChannelChannelVM r in routesToBeDelete)
                                            {
                                                UpdateRoutesWithGroups(r.Model.InputNode as FVLazyChannelVM, r.Model.OutputNode as FVLazyChannelVM, r, sendCmd: true);
                                                CDeallocateFVLineCmd deallocate = new CDeallocateFVLineCmd()
                                                {
                                                    FVLine = r.Model.RefFVLine,
                                                    RoomLocationID = CanvasVM.ConfigModel.RoomLocationID
                                                };
                                                BusinessManager.Manager.SendCommand(deallocate);
                                            }

                                            SendDeleteCrosspointCmd(existingCP, CanvasVM.ConfigModel.RoomLocationID);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (route is FlowRouteGroupGroupVM groupGroupRoute)
                {
                    // Group-to-group containers check every member pair. Example: members {A, B}
                    // and {X, Y} look up A-X, A-Y, B-X and B-Y, and a removal is sent for each
                    // crosspoint found.
                    if (groupGroupRoute.InputNode != null && groupGroupRoute.OutputNode != null)
                    {
                        var group1 = groupGroupRoute.Model.InputNode as FVLazyGroupVM;
                        var group2 = groupGroupRoute.Model.OutputNode as FVLazyGroupVM;

                        if (group1 != null && group2 != null)
                        {
                            foreach (var inputMemberID in group1.MemberIDs)
                            {
                                foreach (var outputMemberID in group2.MemberIDs)
                                {
                                    var existingCP = CanvasVM.ConfigModel.Config.Crosspoints.
                                                            FirstOrDefault(cp => cp.InputRoomLocationID.Equals(inputMemberID) &&
                                                                                 cp.OutputRoomLocationID.Equals(outputMemberID));

                                    if (existingCP != null)
                                    {
                                        var routesToBeDelete = CanvasVM.Model.Routes.GetRoutesByCrosspointInputOutputID(
                                            existingCP.InputRoomLocationID,
                                            existingCP.OutputRoomLocationID);

                                        foreach (FlowRouteChannelChannelVM r in routesToBeDelete)
                                        {
                                            UpdateRoutesWithGroups(r.Model.InputNode as FVLazyChannelVM, r.Model.OutputNode as FVLazyChannelVM, r, sendCmd: true);
                                            CDeallocateFVLineCmd deallocate = new CDeallocateFVLineCmd()
                                            {
                                                FVLine = r.Model.RefFVLine,
                                                RoomLocationID = CanvasVM.ConfigModel.RoomLocationID
                                            };
                                            BusinessManager.Manager.SendCommand(deallocate);
                                        }
                                        SendDeleteCrosspointCmd(existingCP, CanvasVM.ConfigModel.RoomLocationID);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (route is FlowRouteMemberLineVM memberLine)
                {
                    // The first line for a block copies its local members for that side into the
                    // dictionary. The channel is removed from that copy and also straight from the
                    // block's virtual list for the side.
                    var channelLocationID = memberLine.ChannelID;
                    var mxbLocationID = memberLine.MixerBlockID;

                    if (memberLine.MemberLineSide == EConnectorPosition.Left)
                    {
                        if (!virtualLeftMemberIDs.TryGetValue(mxbLocationID, out List<CLocationID> memberIDs))
                        {
                            memberIDs = memberLine.MixerBlock.GetLocalMemberIDs(memberLine.MemberLineSide).ToList();
                            virtualLeftMemberIDs.Add(mxbLocationID, memberIDs);
                            sideNeedToRemove.Add(EConnectorPosition.Left);
                        }
                        memberIDs.Remove(channelLocationID);
                        memberLine.MixerBlock.VirtualLeftMemberIDs.Remove(channelLocationID);
                    }
                    else if (memberLine.MemberLineSide == EConnectorPosition.Right)
                    {
                        if (!virtualRightMemberIDs.TryGetValue(mxbLocationID, out List<CLocationID> memberIDs))
                        {
                            memberIDs = memberLine.MixerBlock.GetLocalMemberIDs(memberLine.MemberLineSide).ToList();
                            virtualRightMemberIDs.Add(mxbLocationID, memberIDs);
                            sideNeedToRemove.Add(EConnectorPosition.Right);
                        }
                        memberIDs.Remove(channelLocationID);
                        memberLine.MixerBlock.VirtualRightMemberIDs.Remove(channelLocationID);
                    }

                    // Each member line also deallocates its own line, independent of the
                    // member-list update.
                    CDeallocateFVLineCmd deallocate = new CDeallocateFVLineCmd()
                    {
                        FVLine = memberLine.Model.RefFVLine,
                        RoomLocationID = CanvasVM.ConfigModel.RoomLocationID
                    };
                    BusinessManager.Manager.SendCommand(deallocate);
                }
                else if (route is FlowRouteGroupMemberLineVM groupMemberLine)
                {
                    // Each child of a group member line is handled like a single member line;
                    // ChildrenRoutes is copied before the walk.
                    foreach (var member in groupMemberLine.ChildrenRoutes.ToList())
                    {
                        if (member is FlowRouteMemberLineVM childLine)
                        {
                            var channelLocationID = childLine.ChannelID;
                            var mxbLocationID = childLine.MixerBlockID;

                            if (childLine.MemberLineSide == EConnectorPosition.Left)
                            {
                                if (!virtualLeftMemberIDs.TryGetValue(mxbLocationID, out List<CLocationID> memberIDs))
                                {
                                    memberIDs = childLine.MixerBlock.GetLocalMemberIDs(childLine.MemberLineSide).ToList();
                                    virtualLeftMemberIDs.Add(mxbLocationID, memberIDs);
                                    sideNeedToRemove.Add(EConnectorPosition.Left);
                                }
                                memberIDs.Remove(channelLocationID);
                                childLine.MixerBlock.VirtualLeftMemberIDs.Remove(channelLocationID);
                            }
                            else if (childLine.MemberLineSide == EConnectorPosition.Right)
                            {
                                if (!virtualRightMemberIDs.TryGetValue(mxbLocationID, out List<CLocationID> memberIDs))
                                {
                                    memberIDs = childLine.MixerBlock.GetLocalMemberIDs(childLine.MemberLineSide).ToList();
                                    virtualRightMemberIDs.Add(mxbLocationID, memberIDs);
                                    sideNeedToRemove.Add(EConnectorPosition.Right);
                                }
                                memberIDs.Remove(channelLocationID);
                                childLine.MixerBlock.VirtualRightMemberIDs.Remove(channelLocationID);
                            }

                            CDeallocateFVLineCmd deallocate = new CDeallocateFVLineCmd()
                            {
                                FVLine = childLine.Model.RefFVLine,
                                RoomLocationID = CanvasVM.ConfigModel.RoomLocationID
                            };
                            BusinessManager.Manager.SendCommand(deallocate);
                        }
                    }
                }
            }

            // Distinct sends each side's dictionary once even when several blocks recorded the
            // same side.
            foreach (EConnectorPosition side in sideNeedToRemove.ToList().Distinct())
            {
                if (side == EConnectorPosition.Left)
                {
                    foreach (var v in virtualLeftMemberIDs)
                    {
                        CanvasVM.MixerBlockManager.SendCmdUpdateMxbMemberIDs(v.Value, new List<CLocationID>(), v.Key, updateLeft: true, updateRight: false);
                    }
                }
                else if (side == EConnectorPosition.Right)
                {
                    foreach (var v in virtualRightMemberIDs)
                    {
                        CanvasVM.MixerBlockManager.SendCmdUpdateMxbMemberIDs(new List<CLocationID>(), v.Value, v.Key, updateLeft: false, updateRight: true);
                    }
                }
            }
        }

        /// <summary>
        /// Local only: the association line leaves its group containers, which deallocates emptied
        /// ones, and is then deselected, unrouted and removed. Other route kinds are ignored.
        /// </summary>
        internal void DeleteAssociationLine(FlowRouteVM needToRemoveRoute)
        {
            if (needToRemoveRoute != null)
            {
                if (needToRemoveRoute is FlowRouteAssociationChannelChannelVM assoLine)
                {
                    UpdateAssociationLineWithGroups(
                        needToRemoveRoute.Model.InputNode as FVLazyChannelVM,
                        needToRemoveRoute.Model.OutputNode as FVLazyChannelVM,
                        assoLine);

                    needToRemoveRoute.Select(false);
                    needToRemoveRoute.UnRoute();
                    CanvasVM.Model.Routes.Remove(needToRemoveRoute);
                }
            }
        }

        // Called while delete route in state.
        internal void DeleteRouteInternal(FVLazyChannelVM targetNode)
        {
            // Removes every route attached to targetNode. The three collections are copied first
            // because removing routes changes them. Channel routes leave their group containers
            // and have their line deallocated. Member lines are detached from the block's
            // connector and the block is redrawn before deallocation. Association lines leave
            // their groups. Each route is then deselected, unrouted and removed.
            List<FlowRouteVM> routesToBeRemoved = new List<FlowRouteVM>();
            routesToBeRemoved.AddRange(targetNode.LeftRouteCollection.ToList());
            routesToBeRemoved.AddRange(targetNode.RightRouteCollection.ToList());
            routesToBeRemoved.AddRange(targetNode.AssociationLineCollection.ToList());
            
            if (routesToBeRemoved.Any())
            {
                foreach (FlowRouteVM route in routesToBeRemoved)
                {
                    if (route != null)
                    {
                        if (route is FlowRouteChannelChannelVM channelRoute)
                        {
                            UpdateRoutesWithGroups(route.Model.InputNode as FVLazyChannelVM, route.Model.OutputNode as FVLazyChannelVM, channelRoute);

                            CanvasVM.CustomLineManager.DeactivateCustomLine();

                            CDeallocateFVLineCmd deallocate = new CDeallocateFVLineCmd
                            {
                                FVLine = route.Model.RefFVLine,
                                RoomLocationID = CanvasVM.ConfigModel.RoomLocationID
                            };
                            BusinessManager.Manager.SendCommand(deallocate);
                        }
                        else if (route is FlowRouteMemberLineVM memberLineVM)
                        {
                            // The member line is taken off the connector before the connector is
                            // removed and the block's points, skeleton and UI are refreshed.
                            memberLineVM.MixerBlock.GetRelatedConnector(targetNode, memberLineVM.MemberLineSide).MemberLines.Remove(memberLineVM);
                            memberLineVM.MixerBlock.RemoveConnector(memberLineVM.ChannelID, memberLineVM.MemberLineSide, false, false);
                            memberLineVM.MixerBlock.UpdateConnectorPoint();
                            memberLineVM.MixerBlock.UpdateMemberLinePoints();
                            memberLineVM.MixerBlock.Model.UpdateObjectSkeleton();
                            memberLineVM.MixerBlock.RefreshUI();

                            CanvasVM.CustomLineManager.DeactivateCustomLine();

                            CDeallocateFVLineCmd deallocate = new CDeallocateFVLineCmd
                            {
                                FVLine = route.Model.RefFVLine,
                                RoomLocationID = CanvasVM.ConfigModel.RoomLocationID
                            };
                            BusinessManager.Manager.SendCommand(deallocate);
                        }
                        else if (route is FlowRouteAssociationChannelChannelVM associationLine)
                        {
                            UpdateAssociationLineWithGroups(route.Model.InputNode as FVLazyChannelVM, route.Model.OutputNode as FVLazyChannelVM, associationLine);
                        }

                        // These steps run for every non-null route, whatever its kind.
                        route.Select(false);
                        route.UnRoute();
                        CanvasVM.Model.Routes.Remove(route);
                    }
                }
            }
        }

        /// <summary>
        /// Gives clonedMember copies of existingMember's routes. A left route ends at the member,
        /// so a channel route is rebuilt from the same input and crosspoint to the clone, and a
        /// member line is rebuilt from the block to the clone and attached to the block's right
        /// connector for the original node. Right routes mirror this on the other side. No group
        /// containers are built here.
        /// </summary>
        internal void CloneRoutes(FVLazyChannelVM existingMember, FVLazyChannelVM clonedMember)
        {
            foreach (FlowRouteVM leftRoute in existingMember.LeftRouteCollection.ToList())
            {
                if (leftRoute is FlowRouteChannelChannelVM channelRoute)
                {
                    FlowRouteChannelChannelVM cloneRoute = FVResourceInitializer.CreateChannelToChannelRoute(
                        CanvasVM.ConfigModel.Config,
                        channelRoute.RefCrosspoint,
                        channelRoute.Model.InputNode,
                        clonedMember);
                    CanvasVM.Model.Routes.Add(cloneRoute);
                }
                else if (leftRoute is FlowRouteMemberLineVM memberLine)
                {
                    FVMixerBlockVM mixerBlock = CanvasVM.Model.Nodes.GetMixerBlock(memberLine.MixerBlockID);
                    if (mixerBlock != null)
                    {
                        FlowRouteMemberLineVM cloneRoute = FVResourceInitializer.CreateMemberLineMxbToChannel(
                        mixerBlock,
                        clonedMember,
                        CanvasVM.ConfigModel.Config);

                        var connector = mixerBlock.AllRightConnectors.FirstOrDefault(cnt => cnt.NodeRoomLocationID.Equals(memberLine.Node.Model.RoomLocationID));
                        if (connector != null)
                        {
                            connector.MemberLines.Add(cloneRoute);
                        }
                        CanvasVM.Model.Routes.Add(cloneRoute);
                    }
                }
            }
            foreach (FlowRouteVM rightRoute in existingMember.RightRouteCollection.ToList())
            {
                if (rightRoute is FlowRouteChannelChannelVM channelRoute)
                {
                    FlowRouteChannelChannelVM cloneRoute = FVResourceInitializer.CreateChannelToChannelRoute(
                        CanvasVM.ConfigModel.Config,
                        channelRoute.RefCrosspoint,
                        clonedMember, channelRoute.Model.OutputNode);
                    CanvasVM.Model.Routes.Add(cloneRoute);
                }
                else if (rightRoute is FlowRouteMemberLineVM memberLine)
                {
                    FVMixerBlockVM mixerBlock = CanvasVM.Model.Nodes.GetMixerBlock(memberLine.MixerBlockID);
                    if (mixerBlock != null)
                    {
                        FlowRouteMemberLineVM cloneRoute = FVResourceInitializer.CreateMemberLineChannelToMxb(
                        clonedMember,
                        mixerBlock,
                        CanvasVM.ConfigModel.Config);

                        var connector = mixerBlock.AllLeftConnectors.FirstOrDefault(cnt => cnt.NodeRoomLocationID.Equals(memberLine.Node.Model.RoomLocationID));
                        if (connector != null)
                        {
                            connector.MemberLines.Add(cloneRoute);
                        }
                        CanvasVM.Model.Routes.Add(cloneRoute);
                    }
                }
            }
            foreach (var associationLine in existingMember.AssociationLineCollection.ToList())
            {
                if (associationLine is FlowRouteAssociationChannelChannelVM channelAssociationLine)
                {
                    // An association line is copied only when one end's room location ID equals
                    // the clone's; the clone then takes that end's place.
                    if (channelAssociationLine.InputNode.Model.RoomLocationID.Equals(clonedMember.Model.RoomLocationID))
                    {
                        FlowRouteAssociationChannelChannelVM cloneAssociation = FVResourceInitializer.CreateChannelToChannelAssociationLine(
                            clonedMember,
                            channelAssociationLine.OutputNode);
                        CanvasVM.Model.Routes.Add(cloneAssociation);
                    }
                    else if (channelAssociationLine.OutputNode.Model.RoomLocationID.Equals(clonedMember.Model.RoomLocationID))
                    {
                        FlowRouteAssociationChannelChannelVM cloneAssociation = FVResourceInitializer.CreateChannelToChannelAssociationLine(
                            channelAssociationLine.InputNode,
                            clonedMember);
                        CanvasVM.Model.Routes.Add(cloneAssociation);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds group containers for all three route collections of channel, each passed as its
        /// own copy.
        /// </summary>
        internal void GenerateGroupRoutes(FVLazyChannelVM channel)
        {
            CreateGroupRoutesFromChannelRoutes(new List<FlowRouteVM>(channel.LeftRouteCollection));
            CreateGroupRoutesFromChannelRoutes(new List<FlowRouteVM>(channel.RightRouteCollection));
            CreateGroupRoutesFromChannelRoutes(new List<FlowRouteVM>(channel.AssociationLineCollection));
        }

        /// <summary>
        /// Detaches all of channel's routes from group containers, deallocating containers that end
        /// up empty.
        /// </summary>
        internal void UpdateGroupRoutes(FVLazyChannelVM channel)
        {
            UpdateGroupRoutesFromChannelRoutes(new List<FlowRouteVM>(channel.LeftRouteCollection));
            UpdateGroupRoutesFromChannelRoutes(new List<FlowRouteVM>(channel.RightRouteCollection));
            UpdateGroupRoutesFromChannelRoutes(new List<FlowRouteVM>(channel.AssociationLineCollection));
        }

        /// <summary>
        /// Current drop target as recorded by CheckRoute.
        /// </summary>
        internal IFVLazyObject GetDesItem()
        {
            return DestItem;
        }
        /// <summary>
        /// Current source list, as filtered and expanded so far.
        /// </summary>
        internal IEnumerable<IFVLazyObject> GetSourceItems()
        {
            return SourceItems;
        }
        /// <summary>
        /// A route between two nodes needs group handling when either end belongs to a group.
        /// </summary>
        internal bool AbleToCreateRouteGroupMixerBlock(FVNodeBaseVM from, FVNodeBaseVM to)
        {
            return from.IsMember() || to.IsMember();
        }


        /// <summary>
        /// Same test on channels; it decides whether a new route or association line gets group
        /// containers.
        /// </summary>
        private bool AbleToCreateRouteGroup(FVLazyChannelVM from, FVLazyChannelVM to)
        {
            return from.IsMember() || to.IsMember();
        }

        /// <summary>
        /// Both ends must be members of two different groups.
        /// </summary>
        private bool AbleToHaveRouteGroupGroup(FVLazyChannelVM from, FVLazyChannelVM to)
        {
            return from.IsMember() && to.IsMember() && from.Owner != null && to.Owner != null && !from.Owner.Model.RoomLocationID.Equals(to.Owner.Model.RoomLocationID);
        }
        /// <summary>
        /// The input must be a group member and the output a channel outside that group. A
        /// non-member output is compared against an empty CLocationID. Example: input in group G
        /// with output in G gives false; output in group H or in no group gives true.
        /// </summary>
        private bool AbleToHaveRouteGroupToChannel(FVLazyChannelVM from, FVLazyChannelVM to)
        {
            CLocationID memberNodeOwnerID = new CLocationID();
            if (to.IsMember())
            {
                memberNodeOwnerID = to.Owner.Model.RoomLocationID;
            }

            return from != null && to != null && from.IsMember() && to.IsChannel() && !from.Owner.Model.RoomLocationID.Equals(memberNodeOwnerID);
        }

        /// <summary>
        /// Mirror of the group-to-channel test: the output must be a member and the input a channel
        /// outside that group.
        /// </summary>
        private bool AbleToHaveRouteChannelToGroup(FVLazyChannelVM from, FVLazyChannelVM to)
        {
            CLocationID memberNodeOwnerID = new CLocationID();
            if (from.IsMember())
            {
                memberNodeOwnerID = from.Owner.Model.RoomLocationID;
            }

            return from != null && to != null && from.IsChannel() && to.IsMember() && !to.Owner.Model.RoomLocationID.Equals(memberNodeOwnerID);
        }

        /// <summary>
        /// Builds an association line for every pair of on-canvas instances of the two channels,
        /// adds each to the canvas routes and wraps it in group containers when either end is a
        /// member.
        /// </summary>
        internal IEnumerable<FlowRouteAssociationChannelChannelVM> RequestCreateAssociationLine(FVLazyChannelVM from, FVLazyChannelVM to)
        {
            List<FlowRouteAssociationChannelChannelVM> createdLines = new List<FlowRouteAssociationChannelChannelVM>();
            var inputChannels = CanvasVM.Model.Nodes.GetAllChannelInstancesByRoomLocationID(from.Model.RoomLocationID).Cast<FVNodeBaseVM>().ToList();
            var outputChannels = CanvasVM.Model.Nodes.GetAllChannelInstancesByRoomLocationID(to.Model.RoomLocationID).Cast<FVNodeBaseVM>().ToList();

            foreach (var input in inputChannels)
            {
                foreach (var output in outputChannels)
                {
                    if (input is FVLazyChannelVM inputChannel && inputChannel != null)
                    {
                        if (output is FVLazyChannelVM outputChannel)
                        {
                            FlowRouteAssociationChannelChannelVM line = FVResourceInitializer.CreateChannelToChannelAssociationLine(inputChannel, outputChannel);
                            CanvasVM.Model.Routes.Add(line);
                            if (AbleToCreateRouteGroup(inputChannel, outputChannel))
                            {
                                GenerateAssociationLineWithGroups(
                                    line.InputNode as FVLazyChannelVM,
                                    line.OutputNode as FVLazyChannelVM,
                                    line);
                            }
                        }
                    }
                }
            }

            return createdLines;
        }

        /// <summary>
        /// Association lines use the same three container kinds as routes, under their own object
        /// types.
        /// </summary>
        private void GenerateAssociationLineWithGroups(FVLazyChannelVM from, FVLazyChannelVM to, FlowRouteAssociationChannelChannelVM line)
        {
            CreateAssociationLineGroupGroup(from, to, line);
            CreateAssociationLineGroupChannel(from, to, line);
            CreateAssociationLineChannelGroup(from, to, line);
        }

        /// <summary>
        /// Removing from association containers always sends deallocate commands for containers
        /// left empty.
        /// </summary>
        private void UpdateAssociationLineWithGroups(FVLazyChannelVM inputNode, FVLazyChannelVM outputNode, FlowRouteAssociationChannelChannelVM line)
        {
            UpdateAssociationLineGroupGroup(inputNode, outputNode, line);
            UpdateAssociationLineGroupToChannel(inputNode, outputNode, line);
            UpdateAssociationLineChannelToGroup(inputNode, outputNode, line);
        }
        /// <summary>
        /// Mirrors UpdateRouteChannelToGroup for association containers, without refreshing the
        /// container's custom line.
        /// </summary>
        private void UpdateAssociationLineChannelToGroup(FVLazyChannelVM from, FVLazyChannelVM to, FlowRouteAssociationChannelChannelVM route)
        {
            if (AbleToHaveRouteChannelToGroup(from, to))
            {
                var input = from;
                var output = to.Owner;

                if (input.IsMember())
                {
                    if (input.Owner == null || output == null || input.Owner.Model.RoomLocationID.Equals(output.Model.RoomLocationID))
                    {
                        return;
                    }
                }

                FlowRouteAssociationChannelGroupVM existingRoute = (FlowRouteAssociationChannelGroupVM)CanvasVM.Model.Routes.GetRouteWithSpecificFlowType(
                    input.Model.RoomLocationID,
                    output.Model.RoomLocationID,
                    EFVObjectType.FlowAssociationLineGroupChannel,
                    input.Owner == null ? null : input.Owner.Model.RoomLocationID);

                if (existingRoute != null)
                {
                    existingRoute.DeleteChild(route);

                    if (!existingRoute.ChildrenRoutes.Any())
                    {
                        DeleteContainerRoute(existingRoute, sendCmd: true);
                    }

                    CanvasVM.CustomLineManager.DeactivateCustomLine();
                }
            }
        }


        /// <summary>
        /// Mirrors UpdateRouteGroupToChannel for association containers; direction is told apart by
        /// ID order, as with route containers.
        /// </summary>
        private void UpdateAssociationLineGroupToChannel(FVLazyChannelVM from, FVLazyChannelVM to, FlowRouteAssociationChannelChannelVM route)
        {
            if (AbleToHaveRouteGroupToChannel(from, to))
            {
                var inputOwner = from.Owner;
                var output = to;

                if (output.IsMember())
                {
                    if (output.Owner == null || inputOwner == null || output.Owner.Model.RoomLocationID.Equals(inputOwner.Model.RoomLocationID))
                    {
                        return;
                    }
                }

                FlowRouteAssociationChannelGroupVM existingRoute = (FlowRouteAssociationChannelGroupVM)CanvasVM.Model.Routes.GetRouteWithSpecificFlowType(
                    inputOwner.Model.RoomLocationID,
                    output.Model.RoomLocationID,
                    EFVObjectType.FlowAssociationLineGroupChannel,
                    outputOwnerID: output.Owner == null ? null : output.Owner.Model.RoomLocationID);

                if (existingRoute != null)
                {
                    existingRoute.DeleteChild(route);

                    if (!existingRoute.ChildrenRoutes.Any())
                    {
                        DeleteContainerRoute(existingRoute, sendCmd: true);
                    }

                    CanvasVM.CustomLineManager.DeactivateCustomLine();
                }
            }
        }

        /// <summary>
        /// Group-to-group association containers are keyed by the two owner groups; an emptied one
        /// is deleted by command.
        /// </summary>
        private void UpdateAssociationLineGroupGroup(FVLazyChannelVM inputNode, FVLazyChannelVM outputNode, FlowRouteAssociationChannelChannelVM route)
        {
            if (AbleToHaveRouteGroupGroup(inputNode, outputNode))
            {
                var inputOwner = inputNode.Owner;
                var outputOwner = outputNode.Owner;

                FlowRouteAssociationGroupGroupVM existingRoute = (FlowRouteAssociationGroupGroupVM)CanvasVM.Model.Routes.GetRouteWithSpecificFlowType(
                    inputOwner.Model.RoomLocationID,
                    outputOwner.Model.RoomLocationID,
                    EFVObjectType.FlowAssociationLineGroupGroup);

                if (existingRoute != null)
                {
                    existingRoute.DeleteChild(route);

                    if (!existingRoute.ChildrenRoutes.Any())
                    {
                        DeleteContainerRoute(existingRoute, sendCmd: true);
                    }

                    CanvasVM.CustomLineManager.DeactivateCustomLine();
                }
            }
        }

        /// <summary>
        /// Finds or creates the group-to-group association container and refreshes its custom line
        /// either way.
        /// </summary>
        private void CreateAssociationLineGroupGroup(FVLazyChannelVM from, FVLazyChannelVM to, FlowRouteAssociationChannelChannelVM route)
        {
            if (AbleToHaveRouteGroupGroup(from, to))
            {
                var inputOwner = from.Owner;
                var outputOwner = to.Owner;

                FlowRouteAssociationGroupGroupVM groupRoute = (FlowRouteAssociationGroupGroupVM)CanvasVM.Model.Routes.GetRouteWithSpecificFlowType(
                    inputOwner.Model.RoomLocationID,
                    outputOwner.Model.RoomLocationID,
                    EFVObjectType.FlowAssociationLineGroupGroup);

                if (groupRoute == null)
                {
                    groupRoute = FVResourceInitializer.CreateGroupToGroupAssociationLine(
                        inputOwner,
                        outputOwner,
                        route);

                    CanvasVM.Model.Routes.Add(groupRoute);
                    CanvasVM.CustomLineManager.DeactivateCustomLine();
                }
                else
                {
                    groupRoute.AddChild(route);
                }
                groupRoute.UpdateCustomLineUI(true);
            }
        }

        /// <summary>
        /// Group-to-channel association container, keyed like UpdateAssociationLineGroupToChannel;
        /// unlike the group-to-group case its custom line is not refreshed here.
        /// </summary>
        private void CreateAssociationLineGroupChannel(FVLazyChannelVM from, FVLazyChannelVM to, FlowRouteAssociationChannelChannelVM route)
        {
            if (AbleToHaveRouteGroupToChannel(from, to))
            {
                var inputOwner = from.Owner;
                var output = to;

                if (output.IsMember())
                {
                    if (output.Owner == null || inputOwner == null || output.Owner.Model.RoomLocationID.Equals(inputOwner.Model.RoomLocationID))
                    {
                        return;
                    }
                }

                FlowRouteAssociationChannelGroupVM groupRoute = (FlowRouteAssociationChannelGroupVM)CanvasVM.Model.Routes.GetRouteWithSpecificFlowType(
                    inputOwner.Model.RoomLocationID,
                    output.Model.RoomLocationID,
                    EFVObjectType.FlowAssociationLineGroupChannel,
                    outputOwnerID: output.Owner == null ? null : output.Owner.Model.RoomLocationID);

                if (groupRoute == null)
                {
                    groupRoute = FVResourceInitializer.CreateGroupToChannelAssociationLine(
                        output,
                        inputOwner,
                        route);

                    CanvasVM.Model.Routes.Add(groupRoute);
                    CanvasVM.CustomLineManager.DeactivateCustomLine();
                }
                else
                {
                    groupRoute.AddChild(route);
                }
            }
        }

        /// <summary>
        /// Channel-to-group association container, keyed like UpdateAssociationLineChannelToGroup
        /// and skipped when both ends share a group.
        /// </summary>
        private void CreateAssociationLineChannelGroup(FVLazyChannelVM from, FVLazyChannelVM to, FlowRouteAssociationChannelChannelVM route)
        {
            if (AbleToHaveRouteChannelToGroup(from, to))
            {
                var input = from;
                var outputOwner = to.Owner;

                if (input.IsMember())
                {
                    if (input.Owner == null || outputOwner == null || input.Owner.Model.RoomLocationID.Equals(outputOwner.Model.RoomLocationID))
                    {
                        return;
                    }
                }

                FlowRouteAssociationChannelGroupVM groupRoute = (FlowRouteAssociationChannelGroupVM)CanvasVM.Model.Routes.GetRouteWithSpecificFlowType(
                    input.Model.RoomLocationID,
                    outputOwner.Model.RoomLocationID,
                    EFVObjectType.FlowAssociationLineGroupChannel,
                    input.Owner == null ? null : input.Owner.Model.RoomLocationID);

                if (groupRoute == null)
                {
                    groupRoute = FVResourceInitializer.CreateChannelToGroupAssociationLine(
                        input,
                        outputOwner,
                        route);

                    CanvasVM.Model.Routes.Add(groupRoute);
                    CanvasVM.CustomLineManager.DeactivateCustomLine();
                }
                else
                {
                    groupRoute.AddChild(route);
                }
            }
        }
    }
}
