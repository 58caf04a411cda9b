/*
 * Builds the view models that appear on the flow canvas, including channels, groups, gating
 * groups, tags, custom references, boundary boxes, mixer blocks and cameras, and the lines that
 * connect them. Where a manager on the CanvasVM must react to a new view model, its handler is
 * subscribed here. Routes and mixer-block member lines are backed by a CFVLine that
 * GetCFVLineToGenerateRoute finds in the config by direction and by the parent group of each end;
 * if no line matches, it builds a new one and sends a CAllocateFVLineCmd for it. Association lines
 * use a new empty CFVLine and never search or allocate. Channels and groups get their tag view
 * models from CreateTag, which needs the owner view model to exist first.
 */
using BusinessModels;
using CommonUI.Models;
using CommonUI.ViewModels;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using static CommonUI.Properties.Resources;

namespace CommonUI.Helpers
{
    public static class FVResourceInitializer {
        #region Parent
        /// <summary>
        /// Returns the room location of the group this node is a member of, or a new empty
        /// CLocationID if it is not a member. Route lookups compare parent IDs against this value.
        /// </summary>
        public static CLocationID GetParentRoomLocID(FVNodeBaseVM nodeVM)
        {
            if (nodeVM.IsMember(out FVLazyGroupVM groupVM)) {
                return groupVM.Model.RoomLocationID;
            }
            return new CLocationID();
        }

        /// <summary>
        /// Drops the last upperLvl entries of IDNode. For example, an IDNode of length 4 with the
        /// default upperLvl 1 keeps the first 3 entries. upperLvl must not exceed the length,
        /// because Array.Resize throws ArgumentOutOfRangeException on a negative size.
        /// </summary>
        public static CLocationID GetParentLocationID(CLocationID childLocationID, int upperLvl = 1)
        {
            CLocationID childParentLocation = new CLocationID(childLocationID);
            var idNodes = childParentLocation.IDNode;

            // Array.Resize swaps a new array into the local variable only. It must be assigned
            // back to IDNode on the next line, or the shortened array would be lost.
            System.Array.Resize(ref idNodes, childParentLocation.IDNode.Length - upperLvl);
            childParentLocation.IDNode = idNodes; 

            return childParentLocation;
        }
        #endregion Parent

        #region Line
        /// <summary>
        /// Direction matters: input is matched on the Left fields and output on the Right fields,
        /// so a line stored for B to A is not reused for A to B.
        /// </summary>
        private static CFVLine GetCFVLineToGenerateRoute(CConfig config, FVNodeBaseVM input, FVNodeBaseVM output)
        {
            #region get
            // Entries with a null reference in any of the four location fields are skipped rather
            // than compared. The first entry whose four IDs all match wins.
            CFVLine line = config.FVLines.ToList().FirstOrDefault(l => l != null &&
                                                                       l.LeftRoomLocationID != null &&
                                                                       l.RightRoomLocationID != null &&
                                                                       l.LeftParentRoomLocationID != null &&
                                                                       l.RightParentRoomLocationID != null &&
                                                                       l.LeftRoomLocationID.Equals(input.Model.RoomLocationID) &&
                                                                       l.RightRoomLocationID.Equals(output.Model.RoomLocationID) &&
                                                                       l.LeftParentRoomLocationID.Equals(GetParentRoomLocID(input)) &&
                                                                       l.RightParentRoomLocationID.Equals(GetParentRoomLocID(output)));
            #endregion get

            #region add new
            // The new line takes the config's own RoomLocationID and starts with no elbow
            // positions.
            if (line == null) {
                line = new CFVLine() {
                    RoomLocationID = config.RoomLocationID,
                    LeftRoomLocationID = input.Model.RoomLocationID,
                    RightRoomLocationID = output.Model.RoomLocationID,
                    LeftParentRoomLocationID = GetParentRoomLocID(input),
                    RightParentRoomLocationID = GetParentRoomLocID(output),
                    ElbowPositions = []
                };

                CAllocateFVLineCmd cmd = new CAllocateFVLineCmd() {
                    FVLine = line
                };

                // The locally built line is returned whatever SendCommand does with the command,
                // and any result of the call is not read here.
                BusinessManager.Manager.SendCommand(cmd);
            }
            #endregion add new

            return line;
        }
        #endregion Line

        #region Channel Creator
        /// <summary>
        /// Builds the model, wraps it in a view model, and then attaches one tag per feature that
        /// the object type supports. Each tag starts from an empty CVirtualReference and is marked
        /// for its role by a flag. The tags are created after channelVM because each one takes that
        /// view model as its owner.
        /// </summary>
        internal static FVLazyChannelVM CreateChannel(IChannel cChannel, CanvasVM canvasVM, string hardwareAddress = "")
        {
            FVChannelModel channelModel = new FVChannelModel(cChannel, canvasVM.ConfigModel, hardwareAddress);
            FVLazyChannelVM channelVM = new FVLazyChannelVM(channelModel);

            if (channelModel.FVObjectType.IsMicReferenceTagSupported()) {
                channelModel.MicRef = CreateTag(canvasVM, channelVM, new CVirtualReference());
                channelModel.MicRef.IsMicRefTag = true;
                channelModel.MicRef.UpdateTooltip(CommonUI.Properties.Resources.NoCustomReferenceUseMessage);
            }

            if (channelModel.FVObjectType.IsGatingGroupSupported()) {
                channelModel.GatingGroupTag = CreateTag(canvasVM, channelVM, new CVirtualReference());
                channelModel.GatingGroupTag.IsGatingGroupTag = true;
            }
           
            if (channelModel.FVObjectType.IsOutputReferenceTagSupported()) {
                channelModel.StandardReference = CreateTag(canvasVM, channelVM, new CVirtualReference());
                channelModel.StandardReference.IsStdOutputRef = true;
                channelModel.StandardReference.UpdateTooltip(CommonUI.Properties.Resources.StandardReference);
                // Called only after StandardReference is assigned, so the notification sees the
                // new tag.
                channelVM.OnReferenceUsedChanged();
            }

            if (channelModel.FVObjectType.IsOutputCustomReferenceSupported()) {
                channelModel.CustomReferenceCreator = CreateTag(canvasVM, channelVM, new CVirtualReference());
                channelModel.CustomReferenceCreator.IsCustomOutputRefCreator = true;
                // The arguments true and -1 are passed to the manager as they are, so it can
                // update the next available custom tag text for this channel.
                canvasVM.OutputReferenceManager.UpdateNextAvailableCustomTagText(channelVM, true, -1);
            }

            return channelVM;
        }

        /// <summary>
        /// Wraps a model that already exists and creates no tags, unlike the overload that starts
        /// from an IChannel.
        /// </summary>
        internal static FVLazyChannelVM CreateChannel(CConfig config, FVChannelModel channelModel)
        {
            return new FVLazyChannelVM(channelModel);
        }

        /// <summary>
        /// Delegates fully, so member channels get the same tags as top-level channels.
        /// </summary>
        internal static FVLazyChannelVM CreateMemberChannel(IChannel cChannel, CanvasVM canvasVM, string hardwareAddress = "")
        {
            return CreateChannel(cChannel, canvasVM, hardwareAddress);
        }

        /// <summary>
        /// Wraps the given model as it is and creates no new tags.
        /// </summary>
        internal static FVLazyChannelVM CloneChannel(FVChannelModel channelModel, CanvasVM canvasVM)
        {
            return new FVLazyChannelVM(channelModel);
        }
        #endregion Channel Creator


        internal static FVLazyGatingGroupVM CreateGatingGroup(CanvasVM canvasVM, CGatingGroup refCGating)
        {
            FVLazyGatingGroupVM gatingGroupVM = new FVLazyGatingGroupVM(new FVGatingGroupModel(canvasVM.ConfigModel, refCGating));
            // Subscribing here routes mic changes of gating group members to the canvas's
            // GatingGroupManager.
            gatingGroupVM.GatingGroupMemberMicChangedEvt += canvasVM.GatingGroupManager.GatingGroupMemberMicChangedHandler;
      
            return gatingGroupVM;
        }

        /// <summary>
        /// memberType defaults to Input and is passed on to FVGroupModel.
        /// </summary>
        internal static FVLazyGroupVM CreateGroup(CanvasVM canvasVM, CGroup cGroup, EDataType memberType = EDataType.Input)
        {
            FVGroupModel groupModel = new FVGroupModel(canvasVM.ConfigModel, cGroup, memberType);
            FVLazyGroupVM groupVM = new FVLazyGroupVM(groupModel, canvasVM);
            
            groupVM.GroupMemberMicChangedEvt += canvasVM.GroupManager.GroupMemberMicChangedHandler;

            // The check reads the view model, but the new gating group tag is assigned to the
            // model. A gating group tag is only added when the view model has none, while MicRef
            // below is always created anew.
            if (groupVM.GatingGroupTag == null) {
                groupModel.GatingGroupTag = CreateTag(canvasVM, groupVM, new CVirtualReference());
                groupModel.GatingGroupTag.IsGatingGroupTag = true;
            }
            groupModel.MicRef = CreateTag(canvasVM, groupVM, new CVirtualReference());
            groupModel.MicRef.IsMicRefTag = true;
            return groupVM;
        }

        #region Route
        internal static FlowRouteChannelChannelVM CreateChannelToChannelRoute(CConfig config, CCrosspoint cp, FVNodeBaseVM input, FVNodeBaseVM output)
        {
            FlowRoute routeModel = new FlowRoute(GetCFVLineToGenerateRoute(config, input, output), input, output, EFVObjectType.FlowRouteChannelChannel);
            return new FlowRouteChannelChannelVM(cp, routeModel);
        }
   
        internal static FlowRouteGroupGroupVM CreateGroupToGroupRoute(CConfig config, FVLazyGroupVM from, FVLazyGroupVM to, FlowRouteChannelChannelVM route)
        {
            FlowRoute routeModel = new FlowRoute(GetCFVLineToGenerateRoute(config, from, to), from, to, EFVObjectType.FlowRouteGroupGroup);
            return new FlowRouteGroupGroupVM(routeModel, from, to, route);
        }

        internal static FlowRouteChannelGroupVM CreateChannelToGroupRoute(CConfig config, FVLazyChannelVM from, FVLazyGroupVM to, FlowRouteChannelChannelVM route)
        {
            // This uses the same object type as group-to-channel. The view model receives the
            // group before the channel in both methods, and only the last argument differs: false
            // here and true for group-to-channel.
            FlowRoute routeModel = new FlowRoute(GetCFVLineToGenerateRoute(config, from, to), from, to, EFVObjectType.FlowRouteGroupChannel);
            return new FlowRouteChannelGroupVM(routeModel, to, from, route, false);
        }

        internal static FlowRouteChannelGroupVM CreateGroupToChannelRoute(CConfig config, FVLazyGroupVM from, FVLazyChannelVM to, FlowRouteChannelChannelVM route)
        {
            FlowRoute routeModel = new FlowRoute(GetCFVLineToGenerateRoute(config, from, to), from, to, EFVObjectType.FlowRouteGroupChannel);
            return new FlowRouteChannelGroupVM(routeModel, from, to, route, true);
        }
        #endregion Route

        internal static FVLazyTagVM CreateTag(CanvasVM canvasVM, FVNodeBaseVM owner, CVirtualReference cVirtualReference)
        {
            FVTagModel tagModel = new FVTagModel(canvasVM.ConfigModel, owner, cVirtualReference);
            return new FVLazyTagVM(canvasVM, tagModel);
        }

        internal static FVLazyCustomReferenceVM CreateCustomReference(CanvasVM canvasVM, CVirtualReference cVirtualReference, string hardwareAddress = "")
        {
            return new FVLazyCustomReferenceVM(new FVCustomReferenceModel(canvasVM.ConfigModel, cVirtualReference, hardwareAddress));
        }

        #region Create Boundary Box
        internal static FVLazyBoundaryBoxVM CreateBoundaryBox(CanvasVM canvasVM, CComponentBox cBox)
        {
            return new FVLazyBoundaryBoxVM(new FVBoundaryBoxModel(canvasVM.ConfigModel, cBox));
        }
        #endregion

        #region Mixer Block
        /// <summary>
        /// customCanvas is optional and is passed on as null when omitted. The MixerBlockManager
        /// subscription lets the canvas react when the block's connectors change.
        /// </summary>
        internal static FVMixerBlockVM CreateMixerBlock(CanvasVM canvasVM, CMixerBlock cMixerBlock, Controls.CustomCanvas customCanvas = null)
        {
            FVMixerBlockVM mixerBlockVm = new FVMixerBlockVM(new FVMixerBlockModel(canvasVM.ConfigModel, cMixerBlock), customCanvas);
            mixerBlockVm.MixerBlockConnectorsChangedEvt += canvasVM.MixerBlockManager.Mxb_MixerBlockConnectorsChangedEvt;
            return mixerBlockVm;
        }

        /// <summary>
        /// The connector model takes ConfigModel, while the view model takes both
        /// ConfigModel.Config and the room location and side of the node it attaches to.
        /// </summary>
        internal static FVMixerBlockConnectorVM CreateConnectorMixerBlock(CMixerBlockConnector dataModel, CanvasVM canvasVM, FVMixerBlockVM mxb, CLocationID nodeRoomLocationID, Interfaces.EConnectorPosition side, Interfaces.IFVMixerBlockMemberLine memberline, bool isGroup)
        {
            return new FVMixerBlockConnectorVM(new FVMixerBlockConnectorModel(dataModel, canvasVM.ConfigModel), canvasVM.ConfigModel.Config, mxb, nodeRoomLocationID, side, memberline, isGroup);
        }

        /// <summary>
        /// Member lines go through the same lookup-or-allocate path as routes, so a stored line is
        /// reused for this channel and mixer block pair in this direction.
        /// </summary>
        internal static FlowRouteMemberLineVM CreateMemberLineChannelToMxb(FVLazyChannelVM channel, FVMixerBlockVM mxb, CConfig config)
        {
            return new FlowRouteMemberLineVM(new FlowRoute(GetCFVLineToGenerateRoute(config, channel, mxb), channel, mxb, EFVObjectType.MixerBlockMemberLine));
        }

        internal static FlowRouteMemberLineVM CreateMemberLineMxbToChannel(FVMixerBlockVM mxb, FVLazyChannelVM channel, CConfig config)
        {
            return new FlowRouteMemberLineVM(new FlowRoute(GetCFVLineToGenerateRoute(config, mxb, channel), mxb, channel, EFVObjectType.MixerBlockMemberLine));
        }

        /// <summary>
        /// The FlowRoute carries the direction (mixer block to group here). The view model receives
        /// group and mxb in the same order as in CreateMemberLineGroupToMxb.
        /// </summary>
        internal static FlowRouteGroupMemberLineVM CreateMemberLineMxbToGroup(FVMixerBlockVM mxb, FVLazyGroupVM group, FlowRouteVM firstMember, CConfig config)
        {
            return new FlowRouteGroupMemberLineVM(new FlowRoute(GetCFVLineToGenerateRoute(config, mxb, group), mxb, group, EFVObjectType.MixerBlockGroupMemberLine), group, mxb, firstMember);
        }

        internal static FlowRouteGroupMemberLineVM CreateMemberLineGroupToMxb(FVLazyGroupVM group, FVMixerBlockVM mxb, FlowRouteVM firstMember, CConfig config)
        {
            return new FlowRouteGroupMemberLineVM(new FlowRoute(GetCFVLineToGenerateRoute(config, group, mxb), group, mxb, EFVObjectType.MixerBlockGroupMemberLine), group, mxb, firstMember);
        }
        #endregion

        #region Association Line
        /// <summary>
        /// Association lines get a fresh CFVLine that is neither looked up in the config nor
        /// allocated by command.
        /// </summary>
        internal static FlowRouteAssociationChannelChannelVM CreateChannelToChannelAssociationLine(FVNodeBaseVM input, FVNodeBaseVM output)
        {
            FlowRoute routeModel = new FlowRoute(new CFVLine(), input, output, EFVObjectType.FlowAssociationLineChannelChannel);
            return new FlowRouteAssociationChannelChannelVM(routeModel);
        }

        internal static FlowRouteAssociationChannelGroupVM CreateChannelToGroupAssociationLine(FVLazyChannelVM channel, FVLazyGroupVM group, FlowRouteAssociationChannelChannelVM firstMember)
        {
            FlowRoute routeModel = new FlowRoute(new CFVLine(), channel, group, EFVObjectType.FlowAssociationLineGroupChannel);
            return new FlowRouteAssociationChannelGroupVM(routeModel, group, channel, firstMember, false);
        }

        /// <summary>
        /// The route runs from group to channel, and the view model gets the group first in both
        /// association methods. The last argument is true here and false in
        /// CreateChannelToGroupAssociationLine.
        /// </summary>
        internal static FlowRouteAssociationChannelGroupVM CreateGroupToChannelAssociationLine(FVLazyChannelVM channel, FVLazyGroupVM group, FlowRouteAssociationChannelChannelVM firstMember)
        {
            FlowRoute routeModel = new FlowRoute(new CFVLine(), group, channel, EFVObjectType.FlowAssociationLineGroupChannel);
            return new FlowRouteAssociationChannelGroupVM(routeModel, group, channel, firstMember, true);
        }

        internal static FlowRouteAssociationGroupGroupVM CreateGroupToGroupAssociationLine(FVLazyGroupVM group1, FVLazyGroupVM group2, FlowRouteAssociationChannelChannelVM firstMember)
        {
            FlowRoute routeModel = new FlowRoute(new CFVLine(), group1, group2, EFVObjectType.FlowAssociationLineGroupGroup);
            return new FlowRouteAssociationGroupGroupVM(routeModel, group1, group2, firstMember);
        }
        #endregion
    
        #region Camera
        internal static FVLazyCameraVM CreateCameraVM(CanvasVM canvasVM, CCameraProps refCamera)
        {
            return new FVLazyCameraVM(new FVCameraModel(canvasVM.ConfigModel, refCamera));
        }
        #endregion
    }
}
