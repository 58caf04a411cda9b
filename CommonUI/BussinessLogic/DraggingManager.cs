/*
 * Runs drag interactions on the flow canvas: moving selected nodes with their routes, dragging
 * channels out of a group, dragging mixer-block connectors, and dropping items on groups, channels
 * or custom references to send configuration commands. StartMoving, StartRemoveMembers or
 * PreRemoveMembers fill the shared _resource with the selection, mouse anchor, collision
 * quadtrees, position backups and drop shadows. DoMoving runs on every mouse move: it moves items
 * or shadows and picks an EFVUnitState through the Is… predicates, which also store the drop
 * target in _resource.DraggingTargetItem. EndMoving acts on that state inside a bulk transaction,
 * writes changed positions, then clears _resource and the canvas state. The orphan-merge methods
 * move crosspoints, mixer-block membership, references and gating groups onto the real channel and
 * then deallocate the orphan.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using BusinessModels;
using CommonUI.Containers;
using CommonUI.Controls;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.ViewModels;
using CommonUI.Views;
using DmsProtocol_V1;
using Common;
using UndoFramework;
using BusinessModels.Helpers;
using static DmsProtocol_V1.Constants;
using System.Windows.Input;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// One instance serves one CanvasVM. All per-drag data lives in the single _resource object, so
    /// only one drag is tracked at a time, and what a drag stores there stays until
    /// ResetMovingResource clears it at the end of EndMoving or CleanDraggingResources.
    /// </summary>
    public class DraggingManager : SimpleViewModelBase
    {
        /// <summary>
        /// Shared drag state: written by the Start methods, read and updated by DoMoving and the
        /// predicates, consumed by EndMoving, and returned to its start values by
        /// ResetMovingResource.
        /// </summary>
        private DraggingResource _resource = new DraggingResource();
        /// <summary>
        /// Creates and repositions the DropShadow previews that are placed on the CustomCanvas for
        /// member-removal drags and mixer-block connector drags.
        /// </summary>
        private DropShadowHelper _dropShadowHelper = new DropShadowHelper();


        /// <summary>
        /// Only stores the canvas view model. Its selection, state, highlight, allocation, route
        /// and other managers are called throughout, so it must be fully built before a drag
        /// starts.
        /// </summary>
        public DraggingManager(CanvasVM canvasVM)
        {
            CanvasVM = canvasVM;
        }

        #region Properties

        private CanvasVM CanvasVM { get; }
        /// <summary>
        /// A 20-unit margin inside a 12000 x 12000 area: the rectangle spans 20 to 11980 on both
        /// axes. A removal shadow whose margin bound is not wholly inside it is treated as an
        /// overlap.
        /// </summary>
        private Rect SafeZoneCanvas => new Rect(20, 20, 11960, 11960);
        /// <summary>
        /// The range of mouse positions for which the whole selection stays inside the 20-unit
        /// margin. CalculateNodeMovableRange sets it at the start of a move, and RefineMovingVector
        /// clamps the pointer to it.
        /// </summary>
        private Rect SafeZoneBoundary { get; set; }
        /// <summary>
        /// Horizontal distance from the grab point to the left edge of the selection bound, taken
        /// once at drag start. Together with MarginTop it turns the selection's current bound back
        /// into the grab point.
        /// </summary>
        private double MarginLeft { get; set; }
        private double MarginTop { get; set; }
        #endregion

        #region Main methods

        /// <summary>
        /// Records each resource's DataLocation under its FVID so that
        /// MoveAllItemBackToOriginalPosition can put items back. A null resources argument gives an
        /// empty dictionary.
        /// </summary>
        private Dictionary<string, Point> GenerateBackedUpPositionDictionary(IEnumerable<IFVLazyObject> resources)
        {
            Dictionary<string, Point> backedUpPosistion = new Dictionary<string, Point>();
            if (backedUpPosistion != null && resources != null)
            {
                backedUpPosistion.Clear();
                foreach (IFVLazyObject node in resources)
                {
                    // The indexer is used here, so a repeated FVID replaces the earlier entry
                    // instead of throwing, and the last one wins.
                    backedUpPosistion[node.FVID] = node.Model.DataLocation;
                }
            }
            return backedUpPosistion;
        }

        /// <summary>
        /// Records the point list of every route among the resources, keyed by FVID, for
        /// MoveAllRouteBackToOriginalPoints. Non-route objects are skipped.
        /// </summary>
        private Dictionary<string, List<Point>> GenerateBackedUpRoutesPositionDictionary(IEnumerable<IFVLazyObject> resources)
        {
            Dictionary<string, List<Point>> backedUppointRoute = new Dictionary<string, List<Point>>();

            if (backedUppointRoute != null && resources != null)
            {
                backedUppointRoute.Clear();
                foreach (IFVLazyObject node in resources)
                {
                    if (node.Model.IsRoute())
                    {
                        // The cast relies on every object whose model reports IsRoute being a
                        // FlowRouteVM; any other type would throw here.
                        FlowRouteVM keyRoute = (FlowRouteVM)node;
                        // The points are copied into a new list, so later moves that change
                        // PointList during the drag leave the backup untouched. Dictionary.Add
                        // throws if two routes share an FVID.
                        backedUppointRoute.Add(keyRoute.FVID, new List<Point>(keyRoute.PointList));
                    }
                }
            }
            return backedUppointRoute;
        }


        /// <summary>
        /// Pushes the state to CanvasStateManager only when it changes. DoMoving calls this on
        /// every mouse move, so repeated calls with the same result do nothing.
        /// </summary>
        private void UpdateDraggingState(Enumerations.EFVUnitState draggingState)
        {
            if (_resource.CurrentDraggingState != draggingState)
            {
                _resource.CurrentDraggingState = draggingState;
                CanvasVM.CanvasStateManager.SetState(draggingState);
            }
        }

        /// <summary>
        /// Returns true when two selected groups share a member location. Member IDs of the groups
        /// seen so far are collected as the loop goes. Example: group A has {1,2} and group B has
        /// {2,3}; when B is reached the collected {1,2} contains 2, so the result is true. Items
        /// that are not groups are ignored.
        /// </summary>
        private bool IsSelectedGroupHaveTheSameChannel(List<IFVLazyObject> selectedNode)
        {
            List<CLocationID> existingLocation = new List<CLocationID>();
            foreach (IFVLazyObject node in selectedNode)
            {
                FVLazyGroupVM routingGroup = node as FVLazyGroupVM;
                if (routingGroup != null)
                {
                    // Matching uses LocationIDComparer, not default equality, for every location
                    // comparison in this check.
                    if (existingLocation.Any(member => routingGroup.Model.MemberIDs.Contains(member, new LocationIDComparer())))
                    {
                        return true;
                    }

                    existingLocation.AddRange(routingGroup.Model.MemberIDs);
                }
            }

            return false;
        }

        /// <summary>
        /// Detects a drop of groups onto another group. The "only groups" test runs on the full
        /// selection, tags included, while the single-type test ignores tags. On success the
        /// hovered group becomes DraggingTargetItem; on failure DraggingTargetItem is left
        /// unchanged.
        /// </summary>
        private bool IsMergingGroupIntoGroup(IFVLazyObject targetItem, List<IFVLazyObject> selectedCollection)
        {
            List<IFVLazyObject> refineList = selectedCollection.Where(node => !node.Model.IsTag()).ToList();

            // Any selected item that is not a FVLazyGroupVM, a tag included, rules out a
            // group-to-group drop.
            if (selectedCollection.Where(node => !(node is FVLazyGroupVM)).Any())
            {
                return false;
            }

            EFVObjectType uniqueDataType;
            if (!refineList.IsUniqueFVObjectType(out uniqueDataType))
            {
                return false;
            }

            var groupTarget = targetItem as FVLazyGroupVM;
            // targetItem is the dragged source item, so this only requires that the item grabbed
            // is a group. The hovered group is found at OriginalMouseLeftButtonDown, which
            // DoMoving sets to the latest mouse position before it calls the predicates. Selected
            // items are excluded from that quadtree, so a selected group cannot be its own target.
            if (groupTarget != null && IsDraggingOnGroup(_resource.OriginalMouseLeftButtonDown, _resource.CollisionQuadTreeNoBoxes, out FVLazyGroupVM targetGroup))
            {
                // A target group of None (unknown) type accepts any single type.
                if (targetGroup.FVObjectType == uniqueDataType || targetGroup.FVObjectType == EFVObjectType.None)
                {
                    _resource.DraggingTargetItem = targetGroup;
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Detects a channel dropped on another channel to form a new group. Every non-tag item
        /// must share one FVObjectType, no selected item may be an orphan, and the single channel
        /// under the pointer must be a non-orphan of that type. On failure the target and its data
        /// type are cleared, so a target from an earlier mouse move does not carry over.
        /// </summary>
        private bool IsCombineToBecomeAGroup(IFVLazyObject targetItem, List<IFVLazyObject> selectedCollection)
        {
            List<IFVLazyObject> refineList = selectedCollection.Where(node => !node.Model.IsTag()).ToList();

            // The orphan test runs on the full selection and casts each item to FVNodeBaseVM.
            bool isContainOrphanChannel = selectedCollection.Any(channel => (channel as FVNodeBaseVM).IsOrphan == true);

            EFVObjectType uniqueDataType;
            if (!refineList.IsUniqueFVObjectType(out uniqueDataType) || isContainOrphanChannel)
            {
                return false;
            }

            FVLazyChannelVM channelTarget = targetItem as FVLazyChannelVM;
            if (channelTarget != null && IsDraggingOnChannel(this._resource.OriginalMouseLeftButtonDown, this._resource.CollisionQuadTreeNoBoxes, out FVLazyChannelVM target))
            {
                if (!target.IsOrphan && target.FVObjectType == uniqueDataType)
                {
                    _resource.DraggingTargetDataType = target.DataType;
                    _resource.DraggingTargetItem = target;
                    return true;
                }
            }

            // Reset on every failed check, so EndMoving never sees a stale channel target from
            // this predicate.
            _resource.DraggingTargetDataType = ConstantValue.EMPTY_DATATYPE;
            _resource.DraggingTargetItem = null;
            return false;
        }

        /// <summary>
        /// Detects one real (non-orphan) channel dropped on an orphan channel of the same
        /// FVObjectType. On success the orphan becomes the target; otherwise the target and data
        /// type are cleared.
        /// </summary>
        private bool IsMergeRealChannelIntoOrphanChannel(IFVLazyObject targetItem, List<IFVLazyObject> selectedCollection)
		{
            List<IFVLazyObject> refineList = selectedCollection.Where(node => !node.Model.IsTag()).ToList();

            // Exactly one non-tag item must be selected. With more, or with none, the check fails
            // before any hit test.
            bool isNormalSelection = refineList.Count == 1;
            bool isRealChannel = isNormalSelection && !(refineList.First() as FVNodeBaseVM).IsOrphan;

            EFVObjectType uniqueDataType;
            if (!refineList.IsUniqueFVObjectType(out uniqueDataType) || !isNormalSelection || !isRealChannel)
            {
                return false;
            }

            FVLazyChannelVM channelTarget = targetItem as FVLazyChannelVM;
            if (channelTarget != null && IsDraggingOnChannel(this._resource.OriginalMouseLeftButtonDown, this._resource.CollisionQuadTreeNoBoxes, out FVLazyChannelVM target))
            {
                if (target.IsOrphan && target.FVObjectType == uniqueDataType)
                {
                    _resource.DraggingTargetDataType = target.DataType;
                    _resource.DraggingTargetItem = target;

                    return true;
                }
            }

            _resource.DraggingTargetDataType = ConstantValue.EMPTY_DATATYPE;
            _resource.DraggingTargetItem = null;
            return false;
        }

        /// <summary>
        /// The reverse of the previous check: exactly one orphan channel dropped on a non-orphan
        /// channel of the same FVObjectType. The target is set or cleared in the same way.
        /// </summary>
        private bool IsMergeOrphanChannelIntoRealChannel(IFVLazyObject targetItem, List<IFVLazyObject> selectedCollection)
        {
            List<IFVLazyObject> refineList = selectedCollection.Where(node => !node.Model.IsTag()).ToList();

            bool isNormalSelection = refineList.Count == 1;
            bool isOrphanChannel = isNormalSelection && (refineList.First() as FVNodeBaseVM).IsOrphan;

            EFVObjectType uniqueDataType;
            if (!refineList.IsUniqueFVObjectType(out uniqueDataType) || !isNormalSelection || !isOrphanChannel)
            {
                return false;
            }

            FVLazyChannelVM channelTarget = targetItem as FVLazyChannelVM;
            if (channelTarget != null && IsDraggingOnChannel(this._resource.OriginalMouseLeftButtonDown, this._resource.CollisionQuadTreeNoBoxes, out FVLazyChannelVM target))
            {
                if (!target.IsOrphan && target.FVObjectType == uniqueDataType)
                {
                    _resource.DraggingTargetDataType = target.DataType;
                    _resource.DraggingTargetItem = target;

                    return true;
                }
            }

            _resource.DraggingTargetDataType = ConstantValue.EMPTY_DATATYPE;
            _resource.DraggingTargetItem = null;
            return false;
        }

        /// <summary>
        /// Detects channels dropped on a group. Every non-tag item must be a channel of one
        /// FVObjectType, the grabbed item must be a channel, and the group under the pointer must
        /// have that type or None. On failure DraggingTargetItem is left unchanged.
        /// </summary>
        private bool IsAddingMemberToGroup(IFVLazyObject targetItem, IEnumerable<IFVLazyObject> selectedCollection)
        {
            List<IFVLazyObject> refineList = selectedCollection.Where(node => !node.Model.IsTag()).ToList();

            EFVObjectType uniqueDataType;
            if (!refineList.IsUniqueFVObjectType(out uniqueDataType))
            {
                return false;
            }

            FVLazyGroupVM group;
            if (refineList.TrueForAll(node => node.IsChannel()) && targetItem is FVLazyChannelVM && IsDraggingOnGroup(this._resource.OriginalMouseLeftButtonDown, this._resource.CollisionQuadTreeNoBoxes, out group))
            {
                // The hovered group must have the selection's type, or None (unknown) type.
                if (group.FVObjectType == uniqueDataType || group.FVObjectType == EFVObjectType.None)
                {
                    _resource.DraggingTargetItem = group;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Compares only the first channel's Owner with the group, so the list is taken to hold
        /// channels of one group. An empty list makes First throw.
        /// </summary>
        private bool IsSameGroupWithCurrent(List<FVLazyChannelVM> members, FVLazyGroupVM group)
        {
            if (members.First().Owner.FVID.Equals(group.FVID))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true when any of the channels is already listed in the group's MemberIDs under
        /// LocationIDComparer.
        /// </summary>
        private bool IsTargetGroupAlreadyContainSameChannel(List<FVLazyChannelVM> members, FVLazyGroupVM group)
        {
            foreach (FVLazyChannelVM item in members)
            {
                if (group.Model.MemberIDs.Contains(item.Model.RoomLocationID, new LocationIDComparer()))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true when any selected group has an orphan member. The group argument is only
        /// checked for null; its own members are not looked at.
        /// </summary>
        private bool IsSelectedGroupContainOrphanChannel(List<IFVLazyObject> selectedNode, FVLazyGroupVM group)
        {
            if (group != null)
            {
                foreach (IFVLazyObject node in selectedNode)
                {
                    FVLazyGroupVM routingGroup = node as FVLazyGroupVM;
                    if(routingGroup != null)
                    {
                        if(routingGroup.Members.Any(m => m.IsOrphan))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true when any selected group shares a member location with the target group.
        /// Items that are not groups are skipped. A null group gives false.
        /// </summary>
        private bool IsTargetGroupAlreadyContainSameChannel(List<IFVLazyObject> selectedNode, FVLazyGroupVM group)
        {
            if (group != null)
            {
                FVLazyGroupVM targetGroup = group;
                foreach (IFVLazyObject node in selectedNode)
                {
                    FVLazyGroupVM routingGroup = node as FVLazyGroupVM;

                    if (routingGroup != null && targetGroup.Model.MemberIDs.Any(member => routingGroup.Model.MemberIDs.Contains(member, new LocationIDComparer())))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// A true result means the copy must be refused: the target group already holds one of the
        /// channels, or one of them is an orphan. DoMoving maps true to
        /// InvalidRemoveMemberFromGroup.
        /// </summary>
        private bool RemoveMemberValidation(List<FVLazyChannelVM> members, FVLazyGroupVM group)
        {
            if (IsTargetGroupAlreadyContainSameChannel(members, group))
            {
                return true;
            }

            foreach (FVLazyChannelVM channel in members)
            {
                if (channel.IsOrphan)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true as soon as any item's margin bound overlaps an entry of the tree that
        /// excludes boxes and the selection. An empty collection gives false.
        /// </summary>
        private bool IsOverlappingDetected(IEnumerable<IFVLazyObject> selectedCollection)
        {
            foreach (IFVLazyObject node in selectedCollection)
            {
                if (QuadTreeHelper.IsOverlapping(node.Model.Skeleton.MarginBound, _resource.CollisionQuadTreeNoBoxes, true))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A removal shadow counts as blocked when its margin bound hits a node in the no-boxes
        /// tree or is not wholly inside SafeZoneCanvas. Either case sends DoMoving into its
        /// drop-target checks.
        /// </summary>
        private bool IsRemovingMemberOverlappingDetected(ObjectBound removingBound)
        {
            if (QuadTreeHelper.IsOverlapping(removingBound.MarginBound, _resource.CollisionQuadTreeNoBoxes, true))
            {
                return true;
            }

            if (!this.SafeZoneCanvas.Contains(removingBound.MarginBound))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Union of the margin bounds of all non-tag selected items. With no such item the result
        /// stays Rect.Empty.
        /// </summary>
        private Rect GetCurrentSelectedObjectsBound()
        {
            Rect boundary = Rect.Empty;
            // Rect is a struct, but the lambda captures the local variable itself, so each Union
            // call changes the boundary that is returned afterwards.
            _resource.SelectedCollection.ForEach(node =>
            {
                if (!node.Model.IsTag())
                {
                    boundary.Union(node.Model.Skeleton.MarginBound);
                }
            });

            return boundary;
        }

        /// <summary>
        /// Turns the selection's current bound back into the grab point: bound (100, 50) with
        /// MarginLeft 50 and MarginTop 30 gives (150, 80).
        /// </summary>
        private Point GetClickPointOnObject(Rect bound, double marginTop, double marginLeft)
        {
            return new Point(bound.Left + marginLeft, bound.Top + marginTop);
        }

        /// <summary>
        /// Builds SafeZoneBoundary from the selection bound and the grab point. Example: bound Left
        /// 100, Right 300, Top 50, Bottom 150, grab (150, 80). The margins are 50, 150, 30 and 70,
        /// width = 12000 - 50 - 150 - 40 = 11760, height = 11860, and the zone starts at (70, 50).
        /// At mouse X 70 the selection's left edge is at 20; at X 11830 its right edge is at 11980.
        /// </summary>
        private void CalculateNodeMovableRange()
        {
            Rect boundCollection = this.GetCurrentSelectedObjectsBound();

            // Each margin is the length of a purely horizontal or vertical vector, which gives the
            // absolute distance to that edge.
            MarginLeft = (new Point(boundCollection.Left, _resource.OriginalMouseLeftButtonDown.Y) - _resource.OriginalMouseLeftButtonDown).Length;
            double marginRight = (_resource.OriginalMouseLeftButtonDown - new Point(boundCollection.Right, _resource.OriginalMouseLeftButtonDown.Y)).Length;
            MarginTop = (new Point(_resource.OriginalMouseLeftButtonDown.X, boundCollection.Top) - _resource.OriginalMouseLeftButtonDown).Length;
            double marginBottom = (_resource.OriginalMouseLeftButtonDown - new Point(_resource.OriginalMouseLeftButtonDown.X, boundCollection.Bottom)).Length;

            double width = 12000 - MarginLeft - marginRight - 40;
            double height = 12000 - MarginTop - marginBottom - 40;

            // A selection wider than the usable area would give a negative width. It is clamped to
            // 0, so the mouse X is pinned to one value.
            if (width < 0)
            {
                width = 0;
            }

            if (height < 0)
            {
                height = 0;
            }

            // Offsetting by the margins plus 20 means any mouse point inside this rectangle keeps
            // the selection inside the 20..11980 band.
            this.SafeZoneBoundary = new Rect(new Point(MarginLeft + 20, MarginTop + 20), new Size(width, height));
        }

        /// <summary>
        /// Clamps the mouse to the rectangle on each axis separately. Example: bound X 70..11830
        /// and Y 50..11910 with mouse (20, 12000) gives (70, 11910). A point inside is returned
        /// unchanged.
        /// </summary>
        private Point GetTargetPointOnSafezoneBoundary(Rect bound, Point mouse)
        {
            Point target = new Point(mouse.X, mouse.Y);

            if (mouse.X < bound.Left)
            {
                target.X = bound.Left;
            }
            else if (mouse.X > bound.Right)
            {
                target.X = bound.Right;
            }

            if (mouse.Y < bound.Top)
            {
                target.Y = bound.Top;
            }
            else if (mouse.Y > bound.Bottom)
            {
                target.Y = bound.Bottom;
            }

            return target;
        }

        /// <summary>
        /// When the mouse has left SafeZoneBoundary, the incremental vector is replaced by the
        /// vector from the selection's current grab point to the clamped mouse, both snapped. The
        /// selection then stops at the edge instead of following the pointer. The result is true on
        /// every path, so DoMoving's move branch runs for every MoveObject drag.
        /// </summary>
        private bool RefineMovingVector(Point mouse, ref Vector dragVector)
        {
            Rect boundCollection = this.GetCurrentSelectedObjectsBound();

            // The grab point comes from the selection's current bound, not its start bound,
            // because the selection has already moved during earlier mouse moves.
            Point targetPointOnObject = GetClickPointOnObject(boundCollection, MarginTop, MarginLeft);

            if (!this.SafeZoneBoundary.Contains(mouse))
            {
                Point targetPointonBoundary = GetTargetPointOnSafezoneBoundary(this.SafeZoneBoundary, mouse);
                dragVector = (targetPointonBoundary.SnapToGrid()) - (targetPointOnObject.SnapToGrid());
            }
            return true;
        }

        /// <summary>
        /// Deselects each dragged group and asks for all of its members to be added to the current
        /// DraggingTargetItem group. The dragged groups are then put back where they started,
        /// because a drop of this kind does not move them.
        /// </summary>
        private void RequestCopyEntireGroupMemberToOtherGroup(List<FVLazyGroupVM> selectedGroups, FVLazyGroupVM flowLazyGroup)
        {
            foreach (FVLazyGroupVM node in selectedGroups)
            {
                CanvasVM.SelectionManager.SimplyDeselect(node);
                this.RequestCopyMemberToOtherGroup(node.Members.Cast<FVLazyChannelVM>().ToList(), _resource.DraggingTargetItem as FVLazyGroupVM);
            }
            // Both restores run only after every add command has been sent; UpdateVisual then
            // redraws the groups at their restored places.
            MoveAllItemBackToOriginalPosition();
            MoveAllRouteBackToOriginalPoints();
            foreach (FVLazyGroupVM node in selectedGroups)
            {
                node.UpdateVisual();
            }
        }

        /// <summary>
        /// Sends one CAddGroupMembersCmd that lists every member's location under the target group.
        /// The returned error code is not checked here.
        /// </summary>
        private void RequestCopyMemberToOtherGroup(List<FVLazyChannelVM> selectedMembers, FVLazyGroupVM targetGroup)
        {
            CAddGroupMembersCmd copyGroupMemberCommand = new CAddGroupMembersCmd()
            {
                GroupRoomLocationID = targetGroup.Model.RoomLocationID,
                MemberRoomLocationIDs = selectedMembers.Select(x => x.Model.RoomLocationID).ToArray()
            };

            BusinessManager.Manager.SendCommand(copyGroupMemberCommand);
        }

        /// <summary>
        /// Builds a new group from channels dragged out of a group together with the channel they
        /// were dropped on. The allocation queue is set up, the channels are removed from their
        /// current group, a CAddGroupCmd is sent at the target's position, and the new name is
        /// recorded for inline naming.
        /// </summary>
        private void RequestCombineMembersWithChannelToBecomeGroup(List<FVLazyChannelVM> selectedMembers, FVLazyChannelVM targetChannel)
        {
            // ToList makes a new list, so inserting the target does not change selectedMembers.
            // The removal call below therefore removes only the dragged channels, not the target.
            List<FVLazyChannelVM> members = selectedMembers.Cast<FVLazyChannelVM>().ToList();
            members.Insert(0, targetChannel);

            // The allocation process and its queue (target first) are set before any remove or add
            // command is sent.
            CanvasVM.AllocationManager.SetAllocationProcess(EAllocationProcess.AllocateGroupForCombinedChannels);
            CanvasVM.AllocationManager.SetQueueObjs(members);

            // Positions are not written (ignoreTheLocation is true) and forceDeallocate is false,
            // so copies of the channels that sit in other groups may still raise the choice
            // dialog. The group is requested whatever this returns.
            this.RequestRemoveMembersFromGroup(selectedMembers, true, out FVLazyGroupVM prevGroupAddressed, false);

            List<CFVDimension> dimension = new List<CFVDimension>();
            // One dimension is given, at the target channel's body top-left; width and height are
            // left unset.
            dimension.Add(new CFVDimension { X = (decimal)targetChannel.Model.Skeleton.BodyBound.X, Y = (decimal)targetChannel.Model.Skeleton.BodyBound.Y });

            // The name seed is the group prefix for the target's allocate type followed by
            // GroupSeedName. GetDefaultObjectName gets every name used in the kernel.
            string definedGroupName = NamingHelper.GetPrefixGroupName(targetChannel.Model.DataType.DataTypeToAllocateType()) + Common.Constants.GroupSeedName;
            List<string> usedNames = BusinessModels.Helpers.NameValidation.GetAllUsedNames(CanvasVM.KernelManager.GetKernel()).ToList();

            CAddGroupCmd addGroupCommand = new CAddGroupCmd()
            {
                Name = NamingHelper.GetDefaultObjectName(definedGroupName, EDataType.Group, 1, usedNames),
                RoomLocationID = CanvasVM.ConfigModel.RoomLocationID,
                Type = (uint)targetChannel.Model.DataType,
                FVDimensions = dimension.ToArray(),
                MemberRoomLocationIDs = members.Select(c => c.Model.RoomLocationID).ToArray()
            };
            BusinessManager.Manager.SendCommand(addGroupCommand);

            // The generated name is added to the allocation resource's
            // GroupNameMustActivateInlineNamingWhenAllocated set.
            CanvasVM.AllocationManager.GetResource().GroupNameMustActivateInlineNamingWhenAllocated.Add(addGroupCommand.Name);
        }

        /// <summary>
        /// Groups the dragged channels with the channel they were dropped on. It differs from the
        /// method above in two ways: no channels are removed from an existing group, and the seed
        /// name is also checked.
        /// </summary>
        internal void RequestCombineChannelsToBecomeGroup(List<FVLazyChannelVM> selectedChannels, FVLazyChannelVM targetChannel)
        {
            List<CFVDimension> dimension = new List<CFVDimension>();
            dimension.Add(new CFVDimension { X = (decimal)targetChannel.Model.Skeleton.BodyBound.X, Y = (decimal)targetChannel.Model.Skeleton.BodyBound.Y });

            // The target is inserted at the front of the caller's own list. EndMoving passes a
            // fresh ToList copy, so _resource.SelectedCollection is not affected.
            selectedChannels.Insert(0, targetChannel);

            CanvasVM.AllocationManager.SetAllocationProcess(EAllocationProcess.AllocateGroupForCombinedChannels);
            CanvasVM.AllocationManager.SetQueueObjs(selectedChannels);

            string definedGroupName = NamingHelper.GetPrefixGroupName(targetChannel.Model.DataType.DataTypeToAllocateType()) + Common.Constants.GroupSeedName;
            List<string> usedNames = BusinessModels.Helpers.NameValidation.GetAllUsedNames(CanvasVM.KernelManager.GetKernel()).ToList();

            CAddGroupCmd addGroupCommand = new CAddGroupCmd()
            {
                Name = NamingHelper.GetDefaultObjectName(definedGroupName, EDataType.Group, 1, usedNames, seedAlsoCheck: true),
                RoomLocationID = CanvasVM.ConfigModel.RoomLocationID,
                Type = (uint)targetChannel.Model.DataType,
                FVDimensions = dimension.ToArray(),
                MemberRoomLocationIDs = selectedChannels.Select(c => c.Model.RoomLocationID).ToArray()
            };
            BusinessManager.Manager.SendCommand(addGroupCommand);

            CanvasVM.AllocationManager.GetResource().GroupNameMustActivateInlineNamingWhenAllocated.Add(addGroupCommand.Name);
        }

        /// <summary>
        /// Sends the add-members command. If it does not return NoError, every item and route is
        /// moved back and the state becomes InvalidAllocating. EndMoving then writes the restored
        /// positions in its finally block.
        /// </summary>
        internal void RequestAddMembersToGroup(List<CLocationID> channelRoomLocationIDs, FVLazyGroupVM targetGroup)
        {
            CAddGroupMembersCmd groupMember = new CAddGroupMembersCmd()
            {
                GroupRoomLocationID = targetGroup.Model.RoomLocationID,
                MemberRoomLocationIDs = channelRoomLocationIDs.ToArray(),
            };

            if (BusinessManager.Manager.SendCommand(groupMember) != EErrorCode.NoError)
            {
                MoveAllItemBackToOriginalPosition();
                MoveAllRouteBackToOriginalPoints();
                UpdateDraggingState(Enumerations.EFVUnitState.InvalidAllocating);
            };
        }

        /// <summary>
        /// Removes channels from the group that owns the first channel, which is reported through
        /// targetOwner. Channels reported as unique are deleted from that group at once. Duplicated
        /// ones follow forceDeallocate, then the remembered CurrentRemoveFromGroupAction, then a
        /// dialog. Returns false when there is no owner, or when duplicates exist but no choice was
        /// made. The unique deletion has already been sent by then.
        /// </summary>
        internal bool RequestRemoveMembersFromGroup(List<FVLazyChannelVM> memberChannels, bool ignoreTheLocation, out FVLazyGroupVM targetOwner, bool forceDeallocate = false)
        {
            FVLazyGroupVM targetGroup = memberChannels.First().Owner;
            targetOwner = targetGroup;

            // A channel with no owner is not in a group, so nothing is sent and no positions are
            // written.
            if (targetGroup == null)
            {
                return false;
            }

            // When positions are kept, the removal bound is moved to the pre-removal position and
            // that top-left is stored for each channel. Every channel in the list gets the same
            // coordinates.
            if (!ignoreTheLocation)
            {
                foreach (FVLazyChannelVM node in memberChannels)
                {
                    _resource.RemovingObjectBound.MoveBound(_resource.GetPreRemovingPosition());
                    CFVDimension[] dimension = new CFVDimension[]{
                            new CFVDimension{X = (decimal)_resource.RemovingObjectBound.BodyBound.TopLeft.X, Y = (decimal)_resource.RemovingObjectBound.BodyBound.TopLeft.Y}
                        };
                    ConfigModel.UpdateObjectFVDimensionByRoomLocation(node.Model.RoomLocationID, dimension, BusinessManager.Manager);
                }
            }

            // The channels are split by FVNodeExtension against all canvas nodes: duplicated ones
            // need a choice about which groups to leave, unique ones can be deleted from the owner
            // directly.
            List<IFVLazyObject> duplicatedItems = FVNodeExtension.GetDuplicatedChannelWithinGivenCollection(CanvasVM.Model.Nodes, memberChannels.Cast<IFVLazyObject>().ToList());
            List<IFVLazyObject> uniqueItems = FVNodeExtension.GetUniqueChannelWithinGivenCollection(CanvasVM.Model.Nodes, memberChannels.Cast<IFVLazyObject>().ToList());
            if (uniqueItems.Any())
            {
                CDeleteGroupMembersCmd cmd = new CDeleteGroupMembersCmd
                {
                    GroupRoomLocationID = targetGroup.Model.RoomLocationID,
                    MemberRoomLocationIDs = uniqueItems.Select(x => x.Model.RoomLocationID).ToArray()
                };
                BusinessManager.Manager.SendCommand(cmd);
            }

            if (duplicatedItems.Any())
            {
                OptionalDialogItem selectedItem = null;
                List<CLocationID> prevGroupRLIDs = new List<CLocationID>();

                // Forced deallocation removes the copies from every owning group and skips the
                // dialog.
                if (forceDeallocate)
                {
                    selectedItem = new OptionalDialogItem(OptionalChoice.AlwaysChoose_RemoveFromAllGroup, Properties.Resources.RemoveFromAllGroup);
                }
                else if (_resource.CurrentRemoveFromGroupAction == ERemoveFromGroupAction.None)
                {
                    selectedItem = Views.OptionalDialog.Show(
                        new List<OptionalDialogItem>()
                       {
                            new OptionalDialogItem(OptionalChoice.AlwaysChoose_RemoveFromCurrentGroup, Properties.Resources.RemoveFromCurrentGroup),
                            new OptionalDialogItem(OptionalChoice.AlwaysChoose_RemoveFromAllGroup, Properties.Resources.RemoveFromAllGroup),
                        },
                        Properties.Resources.Warning,
                        Properties.Resources.RemoveCopiedChannelMessage);
                }
                else
                {
                    // A remembered Deallocate is treated like RemoveFromAllGroup; any other
                    // remembered value leaves selectedItem null.
                    switch (_resource.CurrentRemoveFromGroupAction)
                    {
                        case ERemoveFromGroupAction.RemoveFromCurrentGroup:
                            selectedItem = new OptionalDialogItem(OptionalChoice.AlwaysChoose_RemoveFromCurrentGroup, Properties.Resources.RemoveFromCurrentGroup);
                            break;
                        case ERemoveFromGroupAction.Deallocate:
                        case ERemoveFromGroupAction.RemoveFromAllGroup:
                            selectedItem = new OptionalDialogItem(OptionalChoice.AlwaysChoose_RemoveFromAllGroup, Properties.Resources.RemoveFromAllGroup);
                            break;
                        default:
                            break;
                    }
                }

                if (selectedItem != null)
                {
                    // Collects the location of every group that owns a copy of the given channels.
                    // It is used only by the remove-from-all choice.
                    prevGroupRLIDs = FVNodeExtension.GetAllOwnerIdOfCopiedChannelWithinGivenCollection(CanvasVM.Model.Nodes, memberChannels.Cast<IFVLazyObject>().ToList());
                    switch ((OptionalChoice)selectedItem.ID)
                    {
                        case OptionalChoice.AlwaysChoose_RemoveFromCurrentGroup:
                            {
                                CDeleteGroupMembersCmd cmd = new CDeleteGroupMembersCmd
                                {
                                    GroupRoomLocationID = targetGroup.Model.RoomLocationID,
                                    MemberRoomLocationIDs = duplicatedItems.Select(x => x.Model.RoomLocationID).ToArray()
                                };
                                BusinessManager.Manager.SendCommand(cmd);
                            }
                            break;
                        // One delete command is sent per owning group, and each lists all
                        // duplicated channels, so the current group is covered if it is among the
                        // owners.
                        case OptionalChoice.AlwaysChoose_RemoveFromAllGroup:
                            {
                                foreach (var prevRLID in prevGroupRLIDs)
                                {
                                    CDeleteGroupMembersCmd cmd = new CDeleteGroupMembersCmd
                                    {
                                        GroupRoomLocationID = prevRLID,
                                        MemberRoomLocationIDs = duplicatedItems.Select(x => x.Model.RoomLocationID).ToArray()
                                    };
                                    BusinessManager.Manager.SendCommand(cmd);
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs only when the channel is an input or output of some crosspoint and toStandalone is
        /// true. Each left route then gets an empty parent location with flag false, and each right
        /// route one with flag true.
        /// </summary>
        private void UpdateParentRoomLocIDForRoutes(FVLazyChannelVM channel, bool toStandalone)
        {
            if (this.CanvasVM.ConfigModel.Config.Crosspoints.ToList().Any(
                    cp => cp.InputRoomLocationID.Equals(channel.Model.RoomLocationID) || cp.OutputRoomLocationID.Equals(channel.Model.RoomLocationID)))
            {
                if (toStandalone)
                {
                    // The loops run over ToList copies, so the route collections can change while
                    // the routes are updated.
                    foreach (FlowRouteVM lRoute in channel.LeftRouteCollection.ToList())
                    {
                        lRoute.UpdateFVLineParentRoomLocID(new CLocationID(), false);
                    }

                    foreach (FlowRouteVM rRoute in channel.RightRouteCollection.ToList())
                    {
                        rRoute.UpdateFVLineParentRoomLocID(new CLocationID(), true);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the remove-from-group choice so that RequestRemoveMembersFromGroup uses it
        /// instead of showing the dialog. ResetMovingResource sets it back to None.
        /// </summary>
        internal void SetAction(ERemoveFromGroupAction selectedAction)
        {
            _resource.CurrentRemoveFromGroupAction = selectedAction;
        }

        /// <summary>
        /// Tests a 2 x 2 box whose corner is one unit right of and below the point. For (100, 100)
        /// that is the box (101..103, 101..103). Only the first node found is considered, so a
        /// group is missed if another node comes first.
        /// </summary>
        private bool IsDraggingOnGroup(Point mousePosition, QuadTree<IFVLazyObject> marginBoundaryQuadTree, out FVLazyGroupVM group)
        {
            group = null;

            Rect rect = new Rect(mousePosition.X + 1, mousePosition.Y + 1, 2, 2);
            IEnumerable<IFVLazyObject> intersectedItems = marginBoundaryQuadTree.GetNodesInside(rect);

            if (intersectedItems.Any())
            {
                IFVLazyObject node = intersectedItems.FirstOrDefault();
                if (node is FVLazyGroupVM)
                {
                    group = node as FVLazyGroupVM;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Succeeds only when exactly one node lies under the probe and it is a channel. Where two
        /// nodes' margins overlap, the result is false.
        /// </summary>
        private bool IsDraggingOnChannel(Point mousePosition, QuadTree<IFVLazyObject> marginBoundaryQuadTree, out FVLazyChannelVM channel)
        {
            channel = null;
            Rect rect = new Rect(mousePosition.X + 1, mousePosition.Y + 1, 2, 2);
            IEnumerable<IFVLazyObject> intersectedItems = marginBoundaryQuadTree.GetNodesInside(rect);

            if (intersectedItems.Count() == 1)
            {
                channel = intersectedItems.First() as FVLazyChannelVM;
                if (channel != null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same probe as the group test; succeeds when the first node found is a custom reference.
        /// </summary>
        private bool IsDraggingOnCustomReference(Point mousePosition, QuadTree<IFVLazyObject> marginBoundaryQuadTree, out FVLazyCustomReferenceVM customRef)
        {
            customRef = null;
            Rect rect = new Rect(mousePosition.X + 1, mousePosition.Y + 1, 2, 2);
            IEnumerable<IFVLazyObject> intersectedItems = marginBoundaryQuadTree.GetNodesInside(rect);
            if (intersectedItems.Any())
            {
                FVLazyCustomReferenceVM item = intersectedItems.FirstOrDefault() as FVLazyCustomReferenceVM;
                if (item != null)
                {
                    customRef = item;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Calls UpdateDepthEffect(false) on every selected boundary box. It runs once, at the
        /// start of a move.
        /// </summary>
        private void UpdateDepth()
        {
            foreach (IFVLazyObject item in _resource.SelectedCollection)
            {
                if (item.IsBoundaryBox())
                {
                    item.UpdateDepthEffect(false);
                }
            }
        }

        /// <summary>
        /// Sets the moving flag on each movable selected item and on every member of each selected
        /// group. InitAffectedRoutes reads IsMoving, so StartMoving turns the flag on before it
        /// collects routes.
        /// </summary>
        private void TurnOnOrOffMovingFlag(bool turningOn)
        {
            foreach (IFVLazyObject item in _resource.SelectedCollection)
            {
                if (item is IFVMovable)
                {
                    (item as IFVMovable).TurnMovingOnOrOff(turningOn);
                }

                FVLazyGroupVM target = item as FVLazyGroupVM;
                if (target != null)
                {
                    foreach (FVLazyChannelVM child in target.Members)
                    {
                        child.TurnMovingOnOrOff(turningOn);
                    }
                }
            }
        }



        /// <summary>
        /// Resets only the first active state, tested in the order dragging, ungrouping,
        /// remove-by-hotkey, connector drag.
        /// </summary>
        private void ResetState()
        {
            if (CanvasVM.CanvasStateManager.IsDragging)
            {
                CanvasVM.CanvasStateManager.ResetFromState(Enumerations.EFVRootState.DraggingObject);             
            }
            else if (CanvasVM.CanvasStateManager.IsUngrouping)
            {
                CanvasVM.CanvasStateManager.ResetFromState(Enumerations.EFVRootState.Ungrouping);
            }
            else if (CanvasVM.CanvasStateManager.IsRemoveMemberByHotKey)
            {
                CanvasVM.CanvasStateManager.ResetFromState(Enumerations.EFVRootState.RemoveMemberByHotKey);
            }
            else if (CanvasVM.CanvasStateManager.IsDraggingMxbConnector)
            {
                CanvasVM.CanvasStateManager.ResetFromState(Enumerations.EFVRootState.DraggingMxbConnector);
            }
        }

        /// <summary>
        /// Puts every drag field back to its start value and disposes the removal shadow and each
        /// connector shadow. EndMoving and CleanDraggingResources call this, so nothing from one
        /// drag reaches the next.
        /// </summary>
        private void ResetMovingResource()
        {
            // SelectedCollection is cleared in place. A list handed out from it, such as the
            // copiedNode list EndMoving may have used, is emptied as well.
            _resource.SelectedCollection.Clear();
            _resource.AffectedRoutes.Clear();
            _resource.DraggingSrcItem = null;
            _resource.CollisionQuadTreeNoBoxes = null;
            _resource.CollisionQuadTreeOnlyBoxes = null;
            _resource.OriginalMouseLeftButtonDown = new Point();
            _resource.BackedUpNodePositions = null;
            _resource.CurrentDraggingState = Enumerations.EFVUnitState.None;
            _resource.LastValidRectangleDragVector = new Vector();
            _resource.RectangleDragVector = new Vector();
            _resource.DraggingTargetItem = null;
            _resource.DraggingTargetDataType = ConstantValue.EMPTY_DATATYPE;
            _resource.BasePosition = new Point();
            _resource.RemovingObjectBound = null;
            _resource.RemovingObjectsShadowCache?.Dispose();
            _resource.CurrentRemoveFromGroupAction = ERemoveFromGroupAction.None;
            _resource.DraggingAction = EDraggingAction.None;

            // Mixer Block Connectors Dragging Resource
            _resource.MxbStartDraggingPointY = 0;
            _resource.MxbStickerDraggingPointY = 0;
            _resource.TargetMxbConnectorWhenOutbound = null;
            // Shadows are disposed before the dictionary is cleared, so no connector preview is
            // left on the canvas.
            foreach (var keyValue in _resource.DraggingMxbConnectors)
            {
                keyValue.Value?.Dispose();
            }
            _resource.DraggingMxbConnectors.Clear();
            // Removes the virtual lines that DoMoving drew while connectors were dragged.
            CanvasVM.RouteManager.RemoveMxbVirtualLines();
        }

        /// <summary>
        /// Moves each movable, CanMove item by the vector. For groups, members' connector points
        /// are refreshed even when the group itself cannot move, so routes drawn from members stay
        /// attached.
        /// </summary>
        private void MoveObjects(List<IFVLazyObject> selectedCollection, Vector rectangleDragVector)
        {
            foreach (IFVLazyObject selectedObj in selectedCollection)
            {
                IFVMovable movableObj = selectedObj as IFVMovable;
                if (movableObj != null)
                {
                    if (movableObj.CanMove)
                    {
                        movableObj.Move(rectangleDragVector);
                    }
                    //Update Connector of Channel to refresh all routes
                    FVLazyGroupVM group = selectedObj as FVLazyGroupVM;
                    if (group != null)
                    {
                        foreach (FVLazyChannelVM ch in group.Members)
                        {
                            ch.UpdateConnectorPoint();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Single-item move used for the grid correction in DoMoving; it does not refresh group
        /// member connectors.
        /// </summary>
        private void MoveObjects(IFVLazyObject selectedObj, Vector rectangleDragVector)
        {
            IFVMovable movableObj = selectedObj as IFVMovable;
            if (movableObj != null)
            {
                if (movableObj.CanMove)
                {
                    movableObj.Move(rectangleDragVector);
                }
            }
        }

        /// <summary>
        /// Shifts each affected route by the vector, then lets it recompute its shape against the
        /// moved nodes. Items that are not FlowRouteVM are skipped.
        /// </summary>
        private void MoveAffectedRoutes(List<IFVLazyObject> affectedRoutes, Vector rectangleDragVector)
        {
            foreach (IFVLazyObject o in affectedRoutes)
            {
                FlowRouteVM route = o as FlowRouteVM;
                if (route != null)
                {
                    route.Move(rectangleDragVector);
                    route.UpdateRouteAfterMoveNode();
                }
            }
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Collects routes that can move and have an input or output node whose IsMoving flag is
        /// set. It therefore depends on TurnOnOrOffMovingFlag(true) having run first.
        /// </summary>
        private void InitAffectedRoutes(IEnumerable<IFVLazyObject> allRoutes)
        {
            _resource.AffectedRoutes.Clear();
            foreach (IFVLazyObject r in allRoutes)
            {
                FlowRoute route = r.Model as FlowRoute;
                if (route != null)
                {
                    IFVMovable input = route.InputNode;
                    IFVMovable output = route.OutputNode;
                    if ((input.IsMoving || output.IsMoving) && route.CanMove)
                    {
                        _resource.AffectedRoutes.Add(r);
                    }
                }
            }
        }

        /// <summary>
        /// Builds two quadtrees over all nodes. The no-boxes tree holds unselected routable nodes,
        /// routing groups and cameras, and is used for collisions and drop hit tests. The
        /// boxes-only tree holds unselected boundary boxes. StartMoving builds them twice: once for
        /// FilterChannelsInsideColoredBox, and again after the selection and drag action are final.
        /// </summary>
        private void InitCollisionQuadTree(IEnumerable<IFVLazyObject> allNodes)
        {
            IEnumerable<string> excludedObjectIds = GetExcludedObjects(allNodes);
            _resource.CollisionQuadTreeNoBoxes = QuadTreeHelper.CreateMarginBoundaryQuadTree(allNodes, excludedObjectIds);

            IEnumerable<string> _excludedBoundaryBoxObjIds = GetExcludedExceptBoundaryBox(allNodes);
            _resource.CollisionQuadTreeOnlyBoxes = QuadTreeHelper.CreateMarginBoundaryQuadTree(allNodes, _excludedBoundaryBoxObjIds);
        }

        /// <summary>
        /// Returns the FVIDs to leave out of the no-boxes tree. It reads _resource.DraggingAction
        /// and SelectedCollection, so their current values decide the result.
        /// </summary>
        private IEnumerable<string> GetExcludedObjects(IEnumerable<IFVLazyObject> allNodes)
        {
            List<string> excluded = new List<string>();
            foreach (IFVLazyObject node in allNodes)
            {
                // In a remove-member drag no group is excluded, even a selected one, so the owning
                // group stays hittable and IsSameGroupWithCurrent can detect a drop back onto it.
                if (_resource.DraggingAction == EDraggingAction.RemoveMember && node is FVLazyGroupVM)
                {
                    continue;
                }
                // Selected items, boundary boxes and mixer-block connectors never act as obstacles
                // or drop targets.
                if ((node.Model as FVNodeBase).IsSelected || node.IsBoundaryBox() || node.IsMxbConnector() || _resource.SelectedCollection.Contains(node))
                {
                    excluded.Add(node.FVID);
                    continue;
                }
                // Nodes that cannot be routed are left out unless they are routing groups or
                // cameras.
                if (!(node.Model as FVNodeBase).CanRoute && !node.IsRoutingGroup() && !node.IsCamera())
                {
                    excluded.Add(node.FVID);
                }
            }
            return excluded;
        }

        /// <summary>
        /// Adds to the selection every unselected node whose body lies wholly inside a selected
        /// boundary box's body, and takes it out of the no-boxes tree so it moves with the box and
        /// does not collide. The loop runs over a copy because it adds to selectedCollection.
        /// </summary>
        private void FilterChannelsInsideColoredBox(List<IFVLazyObject> selectedCollection)
        {
            List<IFVLazyObject> selectedItems = selectedCollection.ToList();
            foreach (IFVLazyObject node in selectedItems)
            {
                FVLazyBoundaryBoxVM box = node as FVLazyBoundaryBoxVM;
                if (box != null)
                {
                    List<IFVLazyObject> innerChannels = _resource.CollisionQuadTreeNoBoxes.GetNodesInside(box.Model.Skeleton.BodyBound).ToList();
                    foreach (IFVLazyObject channel in innerChannels)
                    {
                        // The quadtree query may return nodes that only intersect the box; this
                        // containment test keeps only nodes fully inside.
                        if (box.Model.Skeleton.BodyBound.Contains(channel.Model.Skeleton.BodyBound))
                        {
                            // FVIDs are compared case-insensitively, so a node already selected is
                            // not added twice.
                            if (!selectedCollection.Exists(c => c.FVID.Equals(channel.FVID, StringComparison.OrdinalIgnoreCase)))
                            {
                                selectedCollection.Add(channel);
                                _resource.CollisionQuadTreeNoBoxes.Remove(channel);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when any selected box sits over an unselected box of exactly the same
        /// area. Only area is compared: a moving 200 x 100 box over a 100 x 200 box (both 20000) is
        /// rejected. A true result means the placement is allowed.
        /// </summary>
        private bool ValidateSameAreaBox(IEnumerable<IFVLazyObject> selectedBoxes)
        {
            foreach (IFVLazyObject node in selectedBoxes)
            {
                FVLazyBoundaryBoxVM box = node as FVLazyBoundaryBoxVM;
                if (box != null)
                {
                    double movingBoxArea = node.Bound.Width * node.Bound.Height;
                    if (_resource.CollisionQuadTreeNoBoxes != null)
                    {
                        List<IFVLazyObject> results = _resource.CollisionQuadTreeOnlyBoxes.GetNodesInside(box.Bound).Where(node => node is FVLazyBoundaryBoxVM).ToList();
                        if (results.Any())
                        {
                            foreach (IFVLazyObject item in results)
                            {
                                double resultBoxArea = item.Bound.Width * item.Bound.Height;
                                if (resultBoxArea == movingBoxArea)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true when any selected item is a group member, or when, unless PinAll is set,
        /// any item's margin overlaps an unselected boundary box. An empty collection gives false.
        /// </summary>
        private bool IsOverlappingDetectedForBox(IEnumerable<IFVLazyObject> selectedCollection)
        {
            if (selectedCollection.Where(c => c.IsMember()).ToList().Count > 0)
            {
                return true;
            }

            foreach (IFVLazyObject node in selectedCollection)
            {
                if (!CanvasVM.Model.PinAll && QuadTreeHelper.IsOverlapping(node.Model.Skeleton.MarginBound, _resource.CollisionQuadTreeOnlyBoxes))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the FVIDs to leave out of the boxes-only tree: every selected node and every
        /// node that is not a boundary box.
        /// </summary>
        private IEnumerable<string> GetExcludedExceptBoundaryBox(IEnumerable<IFVLazyObject> allChannnelItems)
        {
            List<string> excluded = new List<string>();
            foreach (IFVLazyObject node in allChannnelItems)
            {
                if ((node.Model as FVNodeBase).IsSelected || !node.IsBoundaryBox())
                {
                    excluded.Add(node.FVID);
                }
            }
            return excluded;
        }

        #endregion

        #region Publish Methods

        /// <summary>
        /// Moves each selected item back to its recorded absolute position. The backups exist only
        /// for MoveObject drags, so in other drags this does nothing.
        /// </summary>
        private void MoveAllItemBackToOriginalPosition()
        {
            if (_resource.BackedUpNodePositions != null)
            {
                foreach (IFVLazyObject item in _resource.SelectedCollection)
                {
                    if (_resource.BackedUpNodePositions.TryGetValue(item.FVID, out Point backedupPosition))
                    {
                        (item as IFVMovable)?.Move(backedupPosition);
                    }
                }
            }
        }

        /// <summary>
        /// Restores each affected route's recorded point list. Routes with no backup entry keep
        /// their current points.
        /// </summary>
        private void MoveAllRouteBackToOriginalPoints()
        {
            if (_resource.BackedUpPointRoutes != null)
            {
                foreach (IFVLazyObject item in _resource.AffectedRoutes)
                {
                    if (_resource.BackedUpPointRoutes.TryGetValue(item.FVID, out List<Point> backedupPointOfRoute))
                    {
                        (item as IFVMovable)?.Move(backedupPointOfRoute);
                    }
                }
            }
        }

        /// <summary>
        /// Ends a drag. The current EFVUnitState chooses the command that is sent. The finally
        /// block then writes changed positions (except after a member removal), clears _resource
        /// and the canvas state, refreshes the minimap and alignment lines, and closes the
        /// transaction opened here, whatever happened before.
        /// </summary>
        internal void EndMoving(bool force = false, List<IFVLazyObject> copiedNode = null)
        {
            Transaction trans = this.CanvasVM.KernelManager.GetNewTransaction();
            try
            {
                CanvasVM.HighlightManager.StopHighlighting(true);
                // Tags are left out of the command scope only; they stay in SelectedCollection and
                // still get their positions written.
                List<IFVLazyObject> inScopeSelectedCollection = _resource.SelectedCollection.Where(node => !node.Model.IsTag()).ToList();

                // PreRemoveMembers passes copiedNode when every selected channel is a copy. The
                // drop is then treated as a valid removal of those copies, and no positions are
                // written for them.
                if (copiedNode != null)
                {
                    this.UpdateDraggingState(Enumerations.EFVUnitState.ValidRemoveMemberFromGroup);
                    inScopeSelectedCollection = copiedNode;
                }

                // A forced end marks the drag invalid. A normal move then gets auto-placed or
                // restored, and a removal sends nothing. This overrides the state set for
                // copiedNode.
                if (force)
                {
                    Enumerations.EFVUnitState state = Enumerations.EFVUnitState.InvalidMoving;
                    if (_resource.DraggingAction == EDraggingAction.RemoveMember)
                    {
                        state = Enumerations.EFVUnitState.InvalidRemoveMemberFromGroup;
                    }
                    this.UpdateDraggingState(state);
                }

                // Moving flags are turned off before any placement or command runs.
                TurnOnOrOffMovingFlag(false);
                switch (_resource.CurrentDraggingState)
                {
                    case Enumerations.EFVUnitState.InvalidMoving:
                        {
                            // A box drop that is not allowed returns to its start position and
                            // then replays LastValidRectangleDragVector, the total offset at the
                            // last mouse move that had no overlap at all. Other selections are
                            // pushed to the nearest free place instead.
                            if (inScopeSelectedCollection.Any(item => item.IsBoundaryBox()))
                            {
                                MoveAllItemBackToOriginalPosition();
                                MoveAllRouteBackToOriginalPoints();
                                if (_resource.LastValidRectangleDragVector.Length > 0)
                                {
                                    MoveObjects(_resource.SelectedCollection, _resource.LastValidRectangleDragVector);
                                    MoveAffectedRoutes(_resource.AffectedRoutes, _resource.LastValidRectangleDragVector);
                                }
                            }
                            else
                            {
                                ExecuteNodeAutoPlacement(_resource.CollisionQuadTreeNoBoxes, _resource.SelectedCollection, _resource.AffectedRoutes);
                            }
                        }
                        break;
                    // The casts rely on IsAddingMemberToGroup having required every non-tag item
                    // to be a channel.
                    case Enumerations.EFVUnitState.AddMemberToGroup:
                        {
                            RequestAddMembersToGroup(inScopeSelectedCollection.Cast<FVLazyChannelVM>().Select(c => c.Model.RoomLocationID).ToList(), _resource.DraggingTargetItem as FVLazyGroupVM);
                        }
                        break;
                    case Enumerations.EFVUnitState.CombineToBecomeAGroup:
                        {
                            RequestCombineChannelsToBecomeGroup(inScopeSelectedCollection.Cast<FVLazyChannelVM>().ToList(), _resource.DraggingTargetItem as FVLazyChannelVM);
                        }
                        break;
                    case Enumerations.EFVUnitState.ValidRemoveMemberFromGroup:
                        {
                            // Positions are kept unless copies are being removed. When the removal
                            // succeeds during ungrouping, the emptied group is deleted as well.
                            if (this.RequestRemoveMembersFromGroup(inScopeSelectedCollection.Cast<FVLazyChannelVM>().ToList(), copiedNode != null, out FVLazyGroupVM removedGroupVM) && CanvasVM.CanvasStateManager.IsUngrouping)
                            {
                                CDeleteGroupCmd deleteCmd = new CDeleteGroupCmd()
                                {
                                    GroupRoomLocationID = removedGroupVM.Model.RoomLocationID,
                                    RoomLocationID = (CanvasVM.ConfigModel.RoomLocationID)
                                };
                                BusinessManager.Manager.SendCommand(deleteCmd);
                            }
                        }
                        break;
                    case Enumerations.EFVUnitState.MergeIntoAGroupFromGroup:
                        {
                            RequestCombineMembersWithChannelToBecomeGroup(inScopeSelectedCollection.Cast<FVLazyChannelVM>().ToList(), _resource.DraggingTargetItem as FVLazyChannelVM);
                        }
                        break;
                    case Enumerations.EFVUnitState.CopyToOtherGroup:
                        RequestCopyMemberToOtherGroup(inScopeSelectedCollection.Cast<FVLazyChannelVM>().ToList(), _resource.DraggingTargetItem as FVLazyGroupVM);
                        break;
                    case Enumerations.EFVUnitState.CopyGroupToGroup:
                        RequestCopyEntireGroupMemberToOtherGroup(inScopeSelectedCollection.Cast<FVLazyGroupVM>().ToList(), _resource.DraggingTargetItem as FVLazyGroupVM);
                        break;
                    case Enumerations.EFVUnitState.AddMicToAssignedReferenceList:
                        RequestAddMicToAssignedReferenceList(inScopeSelectedCollection, _resource.DraggingTargetItem as FVLazyCustomReferenceVM);
                        break;
                    case Enumerations.EFVUnitState.AddChannelToExclusionReferenceList:
                        RequestAddChannelToExclusionReferenceList(inScopeSelectedCollection, _resource.DraggingTargetItem as FVLazyCustomReferenceVM);
                        break;
                    case Enumerations.EFVUnitState.AssignCustomReferenceToOutput:
                        RequestAssignCustomReferenceToOutput(inScopeSelectedCollection.Cast<FVLazyCustomReferenceVM>().ToList(), _resource.DraggingTargetItem as FVLazyChannelVM);
                        break;
                    default:
                        break;
                }
            }
            finally
            {
                // A removal handles its channels' stored positions inside
                // RequestRemoveMembersFromGroup, so the general position write is skipped for that
                // state.
                if (_resource.CurrentDraggingState != Enumerations.EFVUnitState.ValidRemoveMemberFromGroup)
                {
                    SendCmdUpdateNodeLocation();
                }

                // Resources are cleared before the canvas state is reset, and the transaction is
                // closed last, after every command of this drag.
                ResetMovingResource();
                ResetState();
                CanvasVM.MiniMapManager.UpdatingMiniMapContent();
                CanvasVM.AlignmentLineManager.RemoveAlignmentLine(AlignmentLineManager.EAlignmentLineObject.All);
                CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(trans);
            }
        }

        /// <summary>
        /// Asks NodeGeolocationAIManager for the shortest move to a free position and applies it to
        /// the nodes and routes. A zero-length vector leaves everything in place.
        /// </summary>
        internal void ExecuteNodeAutoPlacement(QuadTree<IFVLazyObject> collisionQuadTree, List<IFVLazyObject> affectedNodes, List<IFVLazyObject> affectedRoutes)
        {
            NodeGeolocationAIManager ai = new NodeGeolocationAIManager(collisionQuadTree, affectedNodes);
            Vector vecByAI = ai.GetVectorForNearestValidPosition();
            if (vecByAI.Length > 0)
            {
                MoveObjects(affectedNodes, vecByAI);
                MoveAffectedRoutes(affectedRoutes, vecByAI);
            }
            ai.Dispose();
        }

        /// <summary>
        /// Writes the body bound of every selected node except mixer-block connectors, but only
        /// where it differs from the stored first dimension.
        /// </summary>
        private void SendCmdUpdateNodeLocation()
        {
            foreach (IFVLazyObject node in _resource.SelectedCollection)
            {
                if (!node.IsMxbConnector())
                {
                    // Position and size both come from the current body bound.
                    CFVDimension[] definedFVDimension = new CFVDimension[]{
                    new CFVDimension{
                        X = (decimal)node.Model.Skeleton.BodyBound.X,
                        Y = (decimal)node.Model.Skeleton.BodyBound.Y,
                        Width = (decimal)node.Model.Skeleton.BodyBound.Width,
                        Height = (decimal)node.Model.Skeleton.BodyBound.Height,
                    }};
                    // Only nodes with a stored dimension whose position or size differs from the
                    // canvas are written. A node with no stored dimension is skipped.
                    // A camera's place is kept on the configuration's camera (FVCameraModel.Camera), not on its props.
                    CFVDimension[] currentRefNodeFVDimension = CBaseObject.GetObjectProperty((node.Model as FVCameraModel)?.Camera ?? (object)(node.Model as FVNodeBase).RefNode, "FVDimensions") as CFVDimension[];
                    if (currentRefNodeFVDimension != null && currentRefNodeFVDimension.Length > 0)
                    {
                        bool isNeedUpdate = false;
                        // A change in any of X, Y, width or height triggers the write.
                        if (node.Model.X != (double)currentRefNodeFVDimension[0].X || node.Model.Y != (double)currentRefNodeFVDimension[0].Y ||
                            node.Model.Skeleton.BodyBound.Width != (double)currentRefNodeFVDimension[0].Width || node.Model.Skeleton.BodyBound.Height != (double)currentRefNodeFVDimension[0].Height)
                        {
                            isNeedUpdate = true;
                        }

                        if (isNeedUpdate)
                        {
                            // Every node, a camera too (its configuration camera's room address), is written by
                            // RoomLocationID.
                            ConfigModel.UpdateObjectFVDimensionByRoomLocation(node.Model.RoomLocationID, definedFVDimension, BusinessManager.Manager);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tells the caller whether the connectors were dragged upward, meaning the pointer's Y is
        /// smaller than where the drag began, and which connectors were dragged. Both ref arguments
        /// are overwritten.
        /// </summary>
        internal void PreEndDraggingMxbConnector(CustomCanvas customCanvas, ref List<FVMixerBlockConnectorVM> draggingConnectors, ref bool isDragUp)
        {
            isDragUp = Mouse.GetPosition(customCanvas).Y < _resource.MxbStartDraggingPointY;
            draggingConnectors = _resource.DraggingMxbConnectors.Select(x => x.Key).ToList();
        }

        /// <summary>
        /// Hands out the live dictionary, not a copy. ResetMovingResource later disposes its
        /// shadows and clears it, so the caller must use it before the drag ends.
        /// </summary>
        internal void PreEndDraggingMxbConnector(ref Dictionary<FVMixerBlockConnectorVM, DropShadow> draggingConnectors)
        {
            draggingConnectors = _resource.DraggingMxbConnectors;
        }

        /// <summary>
        /// Abandons a drag without sending commands or restoring positions: flags off, resources
        /// cleared, canvas state reset.
        /// </summary>
        internal void CleanDraggingResources()
        {
            TurnOnOrOffMovingFlag(false);
            ResetMovingResource();
            ResetState();
        }

        /// <summary>
        /// Points every dragged custom reference at the output channel it was dropped on. The
        /// dragged references are then moved back to where they started.
        /// </summary>
        private void RequestAssignCustomReferenceToOutput(List<FVLazyCustomReferenceVM> lists, FVLazyChannelVM output)
        {
            foreach (FVLazyCustomReferenceVM item in lists)
            {
                ConfigModel.UpdateVirtualReferenceOutputLocationID(item.Model.RoomLocationID, output.Model.RoomLocationID, BusinessManager.Manager);
            }
            MoveAllItemBackToOriginalPosition();
            MoveAllRouteBackToOriginalPoints();
        }

        /// <summary>
        /// Puts a real channel in place of an orphan on the canvas. The real channel moves onto the
        /// orphan's spot, the orphan's crosspoints are recreated with the real channel, the real
        /// channel is inserted into the mixer blocks' virtual member lists, and the orphan is
        /// deallocated.
        /// </summary>
        private void RequestMergeRealChannelIntoOrphanChannel(List<FVLazyChannelVM> selectedChannels, FVLazyChannelVM orphanChannel)
        {
            FVLazyChannelVM realChannel = selectedChannels.FirstOrDefault();
            CLocationID orphanChannelRoomLocId = orphanChannel.Model.RoomLocationID;
            CLocationID realChannelRoomLocId = realChannel.Model.RoomLocationID;
            realChannel.Move(orphanChannel.Model.Skeleton.BodyBound.Location);
            realChannel.UpdateVisual();

            // update crosspoint
            List<CCrosspoint> orphan_input_crosspoints = this.CanvasVM.ConfigModel.Config.Crosspoints
                .ToList().Where(cp => cp.InputRoomLocationID.Equals(orphanChannelRoomLocId)).ToList();
            List<CCrosspoint> orphan_output_crosspoints = this.CanvasVM.ConfigModel.Config.Crosspoints
                .ToList().Where(cp => cp.OutputRoomLocationID.Equals(orphanChannelRoomLocId)).ToList();

            foreach (CCrosspoint cp in orphan_input_crosspoints)
            {
                IChannel input = (IChannel)realChannel.Model.RefNode;
                IChannel output = (IChannel)this.CanvasVM.ConfigModel.Config.GetRoomObject(cp.OutputRoomLocationID);

                // directCP is a crosspoint whose input and output are both the real channel, and
                // it is looked up the same way for every orphan crosspoint.
                CCrosspoint directCP = this.CanvasVM.ConfigModel.Config.Crosspoints
                    .FirstOrDefault(cpt => cpt.InputRoomLocationID.Equals(realChannel.Model.RoomLocationID) &&
                                           cpt.OutputRoomLocationID.Equals(realChannel.Model.RoomLocationID));

                if (input != null && output != null)
                {
                    // if cannot route new crosspoint, but found old crosspoint -> delete it
                    if (!CrosspointExtensions.CanRouteTo(input, output, BusinessManager.Manager.KrnlManager))
                    {
                        if (directCP != null)
                        {
                            List<IFVLazyObject> items = this.CanvasVM.Model.Routes
                                .GetRoutesByCrosspointInputOutputID(directCP.InputRoomLocationID, directCP.OutputRoomLocationID).Cast<IFVLazyObject>().ToList();
 
                            this.CanvasVM.RouteManager.SendCmdDeleteRoutes(items);
                        }
                        continue;
                    }

                    // A replacement crosspoint keeps the orphan's crosspoint type and output, with
                    // the real channel as input.
                    if (directCP == null)
                    {
                        // create crosspoint
                        CCrosspoint newCP = new CCrosspoint()
                        {
                            CrosspointType = cp.CrosspointType,
                            InputRoomLocationID = realChannelRoomLocId,
                            OutputRoomLocationID = cp.OutputRoomLocationID
                        };
                        CanvasVM.RouteManager.SendCreateCrosspointCmd(newCP, CanvasVM.ConfigModel.Config.RoomLocationID);
                    }
                }
            }

            foreach (CCrosspoint cp in orphan_output_crosspoints)
            {
                IChannel input = (IChannel)this.CanvasVM.ConfigModel.Config.GetRoomObject(cp.InputRoomLocationID);
                IChannel output = (IChannel)realChannel.Model.RefNode;

                CCrosspoint directCP = this.CanvasVM.ConfigModel.Config.Crosspoints
                    .FirstOrDefault(cpt => cpt.InputRoomLocationID.Equals(realChannel.Model.RoomLocationID) &&
                                           cpt.OutputRoomLocationID.Equals(realChannel.Model.RoomLocationID));

                if (input != null && output != null)
                {
                    // if cannot route new crosspoint, but found old crosspoint -> delete it
                    if (!CrosspointExtensions.CanRouteTo(input, output, BusinessManager.Manager.KrnlManager))
                    {
                        if (directCP != null)
                        {
                            List<IFVLazyObject> items = this.CanvasVM.Model.Routes
                                .GetRoutesByCrosspointInputOutputID(directCP.InputRoomLocationID, directCP.OutputRoomLocationID).Cast<IFVLazyObject>().ToList();

                            this.CanvasVM.RouteManager.SendCmdDeleteRoutes(items);
                        }
                        continue;
                    }

                    if (directCP == null)
                    {
                        // create crosspoint
                        CCrosspoint newCP = new CCrosspoint()
                        {
                            CrosspointType = cp.CrosspointType,
                            InputRoomLocationID = input.RoomLocationID,
                            OutputRoomLocationID = realChannelRoomLocId
                        };
                        CanvasVM.RouteManager.SendCreateCrosspointCmd(newCP, CanvasVM.ConfigModel.Config.RoomLocationID);
                    }
                }
            }

            List<FlowRouteVM> flatLeftDots = orphanChannel.LeftRouteCollection.ToList();
            List<FlowRouteVM> flatRightDots = orphanChannel.RightRouteCollection.ToList();
            // For each mixer-block member line on the orphan's left, the real channel is inserted
            // into VirtualRightMemberIDs at the index of the line's node in RightMemberIDs.
            // Example: if that node is second in RightMemberIDs, the real channel goes to index 1.
            // Only the view model lists change here; no mixer command is sent.
            foreach (FlowRouteVM dot in flatLeftDots)
            {
                if (dot is IFVMixerBlockMemberLine member)
                {
                    FVMixerBlockVM mixer = member.MixerBlock;
                    if (!mixer.VirtualRightMemberIDs.Contains(realChannel.Model.RoomLocationID, new LocationIDComparer()))
                    {
                        int startIndex = mixer.RightMemberIDs.IndexOf(member.Node.Model.RoomLocationID);
                        mixer.VirtualRightMemberIDs.Insert(startIndex, realChannelRoomLocId);
                    }
                }                
            }

            // The same insertion is made on the left member lists for the orphan's right-side
            // lines.
            foreach (FlowRouteVM dot in flatRightDots)
            {
                if (dot is IFVMixerBlockMemberLine member)
                {
                    FVMixerBlockVM mixer = member.MixerBlock;
                    if (!mixer.VirtualLeftMemberIDs.Contains(realChannel.Model.RoomLocationID, new LocationIDComparer()))
                    {
                        int startIndex = mixer.LeftMemberIDs.IndexOf(member.Node.Model.RoomLocationID);
                        mixer.VirtualLeftMemberIDs.Insert(startIndex, realChannelRoomLocId);
                    }
                }
            }

            // The orphan node is removed with the flag set to true.
            this.CanvasVM.DeallocationManager.DeallocateNodes(new List<IFVLazyObject>() { orphanChannel }, true);
        }

        /// <summary>
        /// Data-model form of the orphan merge. It gives the real channel the orphan's position and
        /// settings, moves crosspoints while keeping the caller's cpList in step, updates
        /// mixer-block members with a command, and moves gating-group, reference and
        /// virtual-reference links to the real channel. Finally it deallocates the orphan's view
        /// model if one is on the canvas.
        /// </summary>
        internal void RequestMergeHardwareResourceIntoOrphanChannel_DataModel(IChannel orphanChannel, IChannel realChannel, ref List<CCrosspoint> cpList, ref List<CCrosspoint> invalidCps)
        {
            CLocationID orphanChannelRoomLocId = orphanChannel.RoomLocationID;
            CLocationID realChannelRoomLocId = realChannel.RoomLocationID;

            // Only X and Y of the orphan's first stored dimension are given to the real channel.
            CFVDimension[] orphanFVDimension = new CFVDimension[] { new CFVDimension() { X = orphanChannel.FVDimensions[0].X, Y = orphanChannel.FVDimensions[0].Y } };
            ConfigModel.UpdateObjectFVDimensionByRoomLocation(realChannelRoomLocId, orphanFVDimension, BusinessManager.Manager);

            try
            {
                if (orphanChannel != null)
                {
                    // Settings are copied from the orphan and pasted only if CanPaste accepts the
                    // real channel. Any exception from these calls is swallowed, and the remaining
                    // steps still run.
                    ChannelHelpers.Copy(orphanChannel);
                    if (ChannelHelpers.CanPaste(new List<IChannel>() { realChannel }))
                    {
                       ChannelHelpers.Paste(new List<IChannel>() { realChannel }, BusinessManager.Manager); 
                    }
                }
            }
            catch 
            { 
                // Not need to show error message to user
            }

            // update crosspoint
            List<CCrosspoint> orphan_input_crosspoints = cpList
                .Where(cp => cp.InputRoomLocationID.Equals(orphanChannelRoomLocId)).ToList();
            List<CCrosspoint> orphan_output_crosspoints = cpList
                .Where(cp => cp.OutputRoomLocationID.Equals(orphanChannelRoomLocId)).ToList();

            // Orphan crosspoints whose input/output pair is in invalidCps are dropped from cpList,
            // and no replacement is created.
            foreach (CCrosspoint orphanCp in orphan_input_crosspoints)
            {
                // This Crosspoint is not valid in DataModel
                if (invalidCps.Any(cp => cp.InputRoomLocationID.Equals(orphanCp.InputRoomLocationID)
                                    && cp.OutputRoomLocationID.Equals(orphanCp.OutputRoomLocationID)))
                {
                    cpList.Remove(orphanCp);
                    continue;
                }

                IChannel input = realChannel;
                IChannel output = (IChannel)this.CanvasVM.ConfigModel.Config.GetRoomObject(orphanCp.OutputRoomLocationID);

                // If either end cannot be resolved, or the pair cannot be routed, the orphan
                // crosspoint stays in cpList.
                if (input != null && output != null)
                {
                    // if cannot route new crosspoint -> continue
                    if (!CrosspointExtensions.CanRouteTo(input, output, BusinessManager.Manager.KrnlManager))
                    {
                        continue;
                    }

                    // create crosspoint
                    CCrosspoint cloneCP = new CCrosspoint()
                    {
                        CrosspointType = orphanCp.CrosspointType,
                        InputRoomLocationID = realChannelRoomLocId,
                        OutputRoomLocationID = orphanCp.OutputRoomLocationID
                    };
                    // The command is sent first. The clone is added to cpList only if that pair is
                    // not already listed, and the orphan's entry is then removed.
                    CanvasVM.RouteManager.SendCreateCrosspointCmd(cloneCP, CanvasVM.ConfigModel.Config.RoomLocationID);
                    if (!cpList.Any(cpt => cpt.InputRoomLocationID.Equals(cloneCP.InputRoomLocationID) && cpt.OutputRoomLocationID.Equals(cloneCP.OutputRoomLocationID)))
					{
                        cpList.Add(cloneCP);
                    }                    
                    // Remove Cp Orphan
                    cpList.Remove(orphanCp);
                }
            }

            foreach (CCrosspoint orphanCp in orphan_output_crosspoints)
            {
                // This Crosspoint is not valid in DataModel
                if (invalidCps.Any(cp => cp.InputRoomLocationID.Equals(orphanCp.InputRoomLocationID)
                                    && cp.OutputRoomLocationID.Equals(orphanCp.OutputRoomLocationID)))
                {
                    cpList.Remove(orphanCp);
                    continue;
                }

                IChannel input = (IChannel)this.CanvasVM.ConfigModel.Config.GetRoomObject(orphanCp.InputRoomLocationID);
                IChannel output = realChannel;

                if (input != null && output != null)
                {
                    // if cannot route new crosspoint -> continue
                    if (!CrosspointExtensions.CanRouteTo(input, output, BusinessManager.Manager.KrnlManager))
                    {
                        continue;
                    }

                    // create crosspoint
                    CCrosspoint cloneCP = new CCrosspoint()
                    {
                        CrosspointType = orphanCp.CrosspointType,
                        InputRoomLocationID = input.RoomLocationID,
                        OutputRoomLocationID = realChannelRoomLocId
                    };
                    CanvasVM.RouteManager.SendCreateCrosspointCmd(cloneCP, CanvasVM.ConfigModel.Config.RoomLocationID);
                    if (!cpList.Any(cpt => cpt.InputRoomLocationID.Equals(cloneCP.InputRoomLocationID) && cpt.OutputRoomLocationID.Equals(cloneCP.OutputRoomLocationID)))
                    {
                        cpList.Add(cloneCP);
                    }
                    // Remove Cp Orphan
                    cpList.Remove(orphanCp);
                }
            }

            // Mixer blocks that list the orphan among their right room locations get the real
            // channel in VirtualRightMemberIDs; those listing it on the left get it in
            // VirtualLeftMemberIDs. In both cases it is inserted at the orphan's index.
            IEnumerable<CMixerBlock> mxb_input = this.CanvasVM.ConfigModel.Config.MixerBlocks.Where(mxb => mxb.RightRoomLocationIDs.Contains(orphanChannelRoomLocId, new LocationIDComparer()));
            IEnumerable<CMixerBlock> mxb_output = this.CanvasVM.ConfigModel.Config.MixerBlocks.Where(mxb => mxb.LeftRoomLocationIDs.Contains(orphanChannelRoomLocId, new LocationIDComparer()));

            // A block changed on both sides is recorded once, so it receives a single update
            // carrying both virtual lists.
            List<FVMixerBlockVM> changedNodes = new List<FVMixerBlockVM>();
            foreach (CMixerBlock mxb in mxb_input)
            {
                FVMixerBlockVM node = this.CanvasVM.Model.Nodes.GetObjectByRoomLocationID(mxb.RoomLocationID) as FVMixerBlockVM;
                if (node != null && !node.VirtualRightMemberIDs.Contains(realChannel.RoomLocationID, new LocationIDComparer()))
                {
                    int startIndex = node.RightMemberIDs.IndexOf(orphanChannel.RoomLocationID);
                    node.VirtualRightMemberIDs.Insert(startIndex, realChannelRoomLocId);
                    
                    if (!changedNodes.Contains(node))
                    {
                        changedNodes.Add(node);
                    }
                }
            }

            foreach (CMixerBlock mxb in mxb_output)
            {
                FVMixerBlockVM node = this.CanvasVM.Model.Nodes.GetObjectByRoomLocationID(mxb.RoomLocationID) as FVMixerBlockVM;
                if (node != null && !node.VirtualLeftMemberIDs.Contains(realChannel.RoomLocationID, new LocationIDComparer()))
                {
                    int startIndex = node.LeftMemberIDs.IndexOf(orphanChannel.RoomLocationID);
                    node.VirtualLeftMemberIDs.Insert(startIndex, realChannelRoomLocId);

                    if (!changedNodes.Contains(node))
                    {
                        changedNodes.Add(node);
                    }
                }
            }

            foreach (FVMixerBlockVM item in changedNodes)
            {
                this.CanvasVM.MixerBlockManager.SendCmdUpdateMxbMemberIDs(item.VirtualLeftMemberIDs, item.VirtualRightMemberIDs, item.Model.RoomLocationID, true, true);
            }

            // Gatinggroup
            CGatingGroup orphangating = this.CanvasVM.ConfigModel.GetAllGatingGroupPropObj().FirstOrDefault(gg => gg.MicLocationIDs.Contains(orphanChannelRoomLocId, new LocationIDComparer()));
            CGatingGroup realgatting = this.CanvasVM.ConfigModel.GetAllGatingGroupPropObj().FirstOrDefault(gg => gg.MicLocationIDs.Contains(realChannelRoomLocId, new LocationIDComparer()));
            if (orphangating != null)
            {
                if (realgatting != null)
                {
                    CGatingGroupMembershipCmd cmd2 = new CGatingGroupMembershipCmd
                    {
                        AddToList = false,
                        GroupRoomLocationID = realgatting.RoomLocationID,
                        MemberRoomLocationID = new CLocationID[] { realChannelRoomLocId }

                    };
                    BusinessManager.Manager.SendCommand(cmd2);
                }

                CGatingGroupMembershipCmd cmd = new CGatingGroupMembershipCmd
                {
                    AddToList = true,
                    GroupRoomLocationID = orphangating.RoomLocationID,
                    MemberRoomLocationID = new CLocationID[] { realChannelRoomLocId }
                };
                BusinessManager.Manager.SendCommand(cmd);
            }

            // If the orphan was used as a reference, the real channel is marked as used, and every
            // mic assigned to the orphan's reference is pointed at the real channel.
            if (FVCommonHelper.GetReferenceUsed(orphanChannel))
            {
                ConfigModel.UpdateOutputReferenceUsed(realChannelRoomLocId, true, BusinessManager.Manager);
                foreach (FVLazyChannelVM lc in this.CanvasVM.OutputReferenceManager.GetMicAssignedToReference(orphanChannelRoomLocId))
                {
                    ConfigModel.UpdateMicReferenceLocationID(lc.Model.RoomLocationID, realChannelRoomLocId, BusinessManager.Manager);
                }
            }

            // When both channel types support mic reference tags, the real channel takes over the
            // orphan's reference location.
            if (orphanChannel.DataType.DataTypeToFVObjectType().IsMicReferenceTagSupported() && realChannel.DataType.DataTypeToFVObjectType().IsMicReferenceTagSupported())
            {
                ConfigModel.UpdateMicReferenceLocationID(realChannelRoomLocId, KernelManager.GetReferenceLocationID(orphanChannel), BusinessManager.Manager);
            }

            // Because changed placement of orphan channel to real channel, the VR's output needs to be refined.
            List<CVirtualReference> vrs = this.CanvasVM.ConfigModel.Config.VirturalReferences.ToList();
            foreach (CVirtualReference vr in vrs)
            {
                if (vr.OutputLocationID.Equals(orphanChannelRoomLocId))
                {
                    ConfigModel.UpdateVirtualReferenceOutputLocationID(vr.RoomLocationID, realChannelRoomLocId, BusinessManager.Manager);
                }

                if (vr.ExclusionChannelLocationIDs.Contains(orphanChannelRoomLocId, new LocationIDComparer()))
                {
                    List<CLocationID> lindex = vr.ExclusionChannelLocationIDs.ToList();
                    lindex.Remove(orphanChannelRoomLocId);
                    lindex.Add(realChannelRoomLocId);
                    ConfigModel.UpdateVirtualReferenceExclusionChannelLocationIDs(vr.RoomLocationID, lindex.ToArray(), BusinessManager.Manager);
                }
            }

            // Delete Orphan Channel by custom Deallocate
            var changedVM = this.CanvasVM.Model.Nodes.GetObjectByRoomLocationID(orphanChannel.RoomLocationID);
            // Only a view model still found by the orphan's room location is deallocated, with the
            // flag false.
            if (changedVM != null)
            {
                this.CanvasVM.DeallocationManager.DeallocateNodes(new List<IFVLazyObject>() { changedVM }, false);
            }
        }

        /// <summary>
        /// View-model form of the orphan merge. It optionally moves the real channel onto the
        /// orphan and stores that position, copies the orphan's properties onto it, recreates
        /// crosspoints, inserts it into mixer-block virtual lists, and moves gating group, mic
        /// reference and custom-reference links. It then deallocates the orphan.
        /// </summary>
        internal void RequestMergeOrphanChannelIntoRealChannel(FVLazyChannelVM orphanChannel, FVLazyChannelVM realChannel, bool getCanvasLocation)
        {
            CLocationID orphanChannelRoomLocId = orphanChannel.Model.RoomLocationID;
            CLocationID realChannelRoomLocId = realChannel.Model.RoomLocationID;

            if (getCanvasLocation)
            {
                realChannel.Move(orphanChannel.Model.Skeleton.BodyBound.Location);
                realChannel.UpdateVisual();
                CFVDimension[] newdimension = new CFVDimension[]{
                    new CFVDimension{X = (decimal)realChannel.Model.Skeleton.BodyBound.X, Y = (decimal)realChannel.Model.Skeleton.BodyBound.Y}
                };
                ConfigModel.UpdateObjectFVDimensionByRoomLocation(realChannel.Model.RoomLocationID, newdimension, BusinessManager.Manager); 
            }

            // Copy must run before paste, because PasteProperties applies what CopyProperties took
            // from the orphan.
            this.CanvasVM.PropertiesManager.CopyProperties(orphanChannel);
            this.CanvasVM.PropertiesManager.PasteProperties(new List<IFVLazyObject>() { realChannel });

            // update crosspoint
            List<CCrosspoint> orphan_input_crosspoints = this.CanvasVM.ConfigModel.Config.Crosspoints
                .ToList().Where(cp => cp.InputRoomLocationID.Equals(orphanChannelRoomLocId)).ToList();
            List<CCrosspoint> orphan_output_crosspoints = this.CanvasVM.ConfigModel.Config.Crosspoints
                .ToList().Where(cp => cp.OutputRoomLocationID.Equals(orphanChannelRoomLocId)).ToList();

            foreach (CCrosspoint cp in orphan_input_crosspoints)
            {
                IChannel input = (IChannel)realChannel.Model.RefNode;
                IChannel output = (IChannel)this.CanvasVM.ConfigModel.Config.GetRoomObject(cp.OutputRoomLocationID);

                // As in the other merge, directCP is looked up as a crosspoint from the real
                // channel to itself, once for each orphan crosspoint.
                CCrosspoint directCP = this.CanvasVM.ConfigModel.Config.Crosspoints
                    .FirstOrDefault(cpt => cpt.InputRoomLocationID.Equals(realChannel.Model.RoomLocationID) &&
                                           cpt.OutputRoomLocationID.Equals(realChannel.Model.RoomLocationID));

                if (input != null && output != null)
                {
                    // if cannot route new crosspoint, but found old crosspoint -> delete it
                    if (!CrosspointExtensions.CanRouteTo(input, output, BusinessManager.Manager.KrnlManager))
                    {
                        if (directCP != null)
                        {
                            List<IFVLazyObject> items = this.CanvasVM.Model.Routes
                                .GetRoutesByCrosspointInputOutputID(directCP.InputRoomLocationID, directCP.OutputRoomLocationID).Cast<IFVLazyObject>().ToList();

                            this.CanvasVM.RouteManager.SendCmdDeleteRoutes(items);
                        }
                        continue;
                    }

                    if (directCP == null)
                    {
                        // create crosspoint
                        CCrosspoint newCP = new CCrosspoint()
                        {
                            CrosspointType = cp.CrosspointType,
                            InputRoomLocationID = realChannelRoomLocId,
                            OutputRoomLocationID = cp.OutputRoomLocationID
                        };
                        CanvasVM.RouteManager.SendCreateCrosspointCmd(newCP, CanvasVM.ConfigModel.Config.RoomLocationID);
                    }
                }
            }

            foreach (CCrosspoint cp in orphan_output_crosspoints)
            {
                IChannel input = (IChannel)this.CanvasVM.ConfigModel.Config.GetRoomObject(cp.InputRoomLocationID);
                IChannel output = (IChannel)realChannel.Model.RefNode;

                CCrosspoint directCP = this.CanvasVM.ConfigModel.Config.Crosspoints
                    .FirstOrDefault(cpt => cpt.InputRoomLocationID.Equals(realChannel.Model.RoomLocationID) &&
                                           cpt.OutputRoomLocationID.Equals(realChannel.Model.RoomLocationID));

                if (input != null && output != null)
                {
                    // if cannot route new crosspoint, but found old crosspoint -> delete it
                    if (!CrosspointExtensions.CanRouteTo(input, output, BusinessManager.Manager.KrnlManager))
                    {
                        if (directCP != null)
                        {
                            List<IFVLazyObject> items = this.CanvasVM.Model.Routes
                                .GetRoutesByCrosspointInputOutputID(directCP.InputRoomLocationID, directCP.OutputRoomLocationID).Cast<IFVLazyObject>().ToList();

                            this.CanvasVM.RouteManager.SendCmdDeleteRoutes(items);
                        }

                        continue;
                    }

                    if (directCP == null)
                    {
                        // create crosspoint
                        CCrosspoint newCP = new CCrosspoint()
                        {
                            CrosspointType = cp.CrosspointType,
                            InputRoomLocationID = input.RoomLocationID,
                            OutputRoomLocationID = realChannelRoomLocId
                        };
                        CanvasVM.RouteManager.SendCreateCrosspointCmd(newCP, CanvasVM.ConfigModel.Config.RoomLocationID);
                    }
                }
            }

            List<FlowRouteVM> flatLeftDots = orphanChannel.LeftRouteCollection.ToList();
            List<FlowRouteVM> flatRightDots = orphanChannel.RightRouteCollection.ToList();
            // Only the view model's virtual member lists are changed here; no mixer-block update
            // command is sent by this method.
            foreach (FlowRouteVM dot in flatLeftDots)
            {
                if (dot is IFVMixerBlockMemberLine member)
                {
                    FVMixerBlockVM mixer = member.MixerBlock;
                    if (!mixer.VirtualRightMemberIDs.Contains(realChannel.Model.RoomLocationID, new LocationIDComparer()))
                    {
                        int startIndex = mixer.RightMemberIDs.IndexOf(member.Node.Model.RoomLocationID);
                        mixer.VirtualRightMemberIDs.Insert(startIndex, realChannelRoomLocId);
                    }
                }
            }

            foreach (FlowRouteVM dot in flatRightDots)
            {
                if (dot is IFVMixerBlockMemberLine member)
                {
                    FVMixerBlockVM mixer = member.MixerBlock;
                    if (!mixer.VirtualLeftMemberIDs.Contains(realChannel.Model.RoomLocationID, new LocationIDComparer()))
                    {
                        int startIndex = mixer.LeftMemberIDs.IndexOf(member.Node.Model.RoomLocationID);
                        mixer.VirtualLeftMemberIDs.Insert(startIndex, realChannelRoomLocId);
                    }
                }
            }

            // Gatinggroup
            if (orphanChannel.FVObjectType.IsGatingGroupSupported() && realChannel.FVObjectType.IsGatingGroupSupported())
            {
                var orphangating = orphanChannel.GatingGroupVM;
                if (orphangating != null)
                {
                    this.CanvasVM.GatingGroupManager.AssignChannelToGatingGroup(realChannel, orphangating.Model.RoomLocationID);
                }
            }

            if (orphanChannel.FVObjectType.IsMicReferenceTagSupported() && realChannel.FVObjectType.IsMicReferenceTagSupported())
            {
                // The real channel takes the reference location computed from the orphan's
                // underlying channel.
                IChannel output = orphanChannel.Model.RefNode as IChannel;
                if (output != null)
                {
                    ConfigModel.UpdateMicReferenceLocationID(realChannelRoomLocId, KernelManager.GetReferenceLocationID(output), BusinessManager.Manager);
                }
            }

            // Custom references are read from the canvas view models; each output or exclusion
            // entry that names the orphan is moved to the real channel.
            List<FVLazyCustomReferenceVM> listCr = FVNodeExtension.GetAllCustomReferences(this.CanvasVM.Model.Nodes).ToList();
            foreach (FVLazyCustomReferenceVM cr in listCr)
            {
                if (cr.AssignedOutputRoomLocationID.Equals(orphanChannelRoomLocId))
                {
                    ConfigModel.UpdateVirtualReferenceOutputLocationID(cr.Model.RoomLocationID, realChannelRoomLocId, BusinessManager.Manager);
                }

                if (cr.ExclusionList.Contains(orphanChannelRoomLocId, new LocationIDComparer()))
                {
                    List<CLocationID> lindex = cr.ExclusionList.ToList();
                    lindex.Remove(orphanChannelRoomLocId);
                    lindex.Add(realChannelRoomLocId);
                    ConfigModel.UpdateVirtualReferenceExclusionChannelLocationIDs(cr.Model.RoomLocationID, lindex.ToArray(), BusinessManager.Manager);
                }
            }

            this.CanvasVM.DeallocationManager.DeallocateNodes(new List<IFVLazyObject>() { orphanChannel }, false);
        }

        /// <summary>
        /// Adds the dropped channels, with groups expanded into their members, to the custom
        /// reference's exclusion list, skipping locations already present. Other item types are
        /// ignored. The command is sent only if something was added, and the dragged items return
        /// to their start positions in either case.
        /// </summary>
        private void RequestAddChannelToExclusionReferenceList(List<IFVLazyObject> items, FVLazyCustomReferenceVM customRefVM)
        {
            List<IFVLazyObject> flatList = new List<IFVLazyObject>();
            foreach (IFVLazyObject item in items)
            {
                FVLazyGroupVM fvGroup = item as FVLazyGroupVM;
                if (fvGroup != null)
                {
                    flatList.AddRange(fvGroup.Members);
                }
                else if (item is FVLazyChannelVM)
                {
                    flatList.Add(item);
                }
            }

            List<CLocationID> exclusionList = new List<CLocationID>(customRefVM.ExclusionList);
            foreach (IFVLazyObject item in flatList)
            {
                if (!exclusionList.Contains(item.Model.RoomLocationID, new LocationIDComparer()))
                {
                    exclusionList.Add(item.Model.RoomLocationID);
                }
            }

            // The copy started from the current list and only grows, so an unchanged count means
            // every location was already excluded.
            if (exclusionList.Count != customRefVM.ExclusionList.Count)
            {
                ConfigModel.UpdateVirtualReferenceExclusionChannelLocationIDs(customRefVM.Model.RoomLocationID, exclusionList.ToArray(), BusinessManager.Manager);
            }

            MoveAllItemBackToOriginalPosition();
            MoveAllRouteBackToOriginalPoints();
        }

        /// <summary>
        /// Points the mic reference of every dropped channel, with groups expanded into their
        /// members, at the custom reference, then moves the dragged items back. Other item types
        /// are ignored.
        /// </summary>
        private void RequestAddMicToAssignedReferenceList(List<IFVLazyObject> items, FVLazyCustomReferenceVM customRefVM)
        {
            List<IFVLazyObject> flatList = new List<IFVLazyObject>();
            foreach (IFVLazyObject item in items)
            {
                FVLazyGroupVM fvGroup = item as FVLazyGroupVM;
                if (fvGroup != null)
                {
                    flatList.AddRange(fvGroup.Members);
                }
                else if (item is FVLazyChannelVM)
                {
                    flatList.Add(item);
                }
            }
            foreach (IFVLazyObject item in flatList)
            {
                ConfigModel.UpdateMicReferenceLocationID(item.Model.RoomLocationID, customRefVM.Model.RoomLocationID, BusinessManager.Manager);
            }
            MoveAllItemBackToOriginalPosition();
            MoveAllRouteBackToOriginalPoints();
        }

        /// <summary>
        /// Starts a drag from a selected item, in one of three modes: the item is a mixer-block
        /// connector, a group member, or anything else (a plain move). Nothing happens if an
        /// argument is null or the grabbed item is not selected. The selection is copied, so later
        /// edits to _resource.SelectedCollection do not touch the selection manager.
        /// </summary>
        internal void StartMoving(CanvasVM canvasVM, IFVLazyObject draggingItem, Point originalMouseLeftButtonDownPoint, CustomCanvas customCanvas)
        {
            if (draggingItem == null || canvasVM == null || customCanvas == null)
            {
                return;
            }
            if ((draggingItem.Model as FVNodeBase).IsSelected == false)
            {
                return;
            }

            ObservableCollection<IFVLazyObject> allNodes = canvasVM.Model.Nodes;
            ObservableCollection<IFVLazyObject> allRoutes = canvasVM.Model.Routes;
            _resource.OriginalMouseLeftButtonDown = originalMouseLeftButtonDownPoint;
            _resource.SelectedCollection = new List<IFVLazyObject>(canvasVM.SelectionManager.GetSelectedNodes());
            _resource.DraggingSrcItem = draggingItem;

            // The first tree build is needed because FilterChannelsInsideColoredBox queries the
            // no-boxes tree.
            InitCollisionQuadTree(allNodes);
            FilterChannelsInsideColoredBox(_resource.SelectedCollection);

            // Connector mode. The start Y is stored twice: MxbStartDraggingPointY stays fixed to
            // tell the drag direction, and MxbStickerDraggingPointY follows the pointer so that
            // DoMoving can work out per-move deltas.
            if (draggingItem is FVMixerBlockConnectorVM)
            {
                _resource.MxbStartDraggingPointY = originalMouseLeftButtonDownPoint.Y;
                _resource.MxbStickerDraggingPointY = originalMouseLeftButtonDownPoint.Y;
                _resource.DraggingAction = EDraggingAction.DragMxbConnector;
                var dggingCnts = _resource.SelectedCollection.Where(x => x is FVMixerBlockConnectorVM cnt && cnt.IsSelected).Cast<FVMixerBlockConnectorVM>().ToList();
                _resource.DraggingMxbConnectors = new Dictionary<FVMixerBlockConnectorVM, DropShadow>();
                foreach (var dggingCnt in dggingCnts)
                {
                    // Each shadow sits beside its mixer block: 20 left of its left edge for left
                    // connectors, at its right edge for right connectors. It is lowered by the
                    // block's top plus the connector's Y. Example: block at (400, 300) with a left
                    // connector at Y 50 gives a shadow at (380, 350).
                    Point point = new Point(0, dggingCnt.ConnectorPositionY);
                    Rectangle rectangle = new Rectangle()
					{
                        Fill = FlowViewUIConstants.RECTANGLE_CONNECTOR_BRUSH,
                        Width = dggingCnt.View.RenderSize.Width,
                        Height = dggingCnt.View.RenderSize.Height,
						IsHitTestVisible = false,
						AllowDrop = false
                    };
                    if (dggingCnt.Side == EConnectorPosition.Left)
                    {
                        point.X = dggingCnt.MixerBlock.Bound.Left - 20;
                    }
                    else if (dggingCnt.Side == EConnectorPosition.Right)
                    {
                        point.X = dggingCnt.MixerBlock.Bound.Right;
                    }

                    point.Y += dggingCnt.MixerBlock.Bound.Top;
                    var dropShadow = _dropShadowHelper.CreateDropShadow(customCanvas, rectangle, BoundFactory.GenerateMxbConnectorBound(point));
                    // Shadows stay hidden until the first mouse move shows them.
                    dropShadow.Visibility = Visibility.Hidden;
					_resource.DraggingMxbConnectors.Add(dggingCnt, dropShadow);
                }
                // The canvas captures the mouse for its subtree, so moves outside it still reach
                // the drag.
                _ = Mouse.Capture(customCanvas, CaptureMode.SubTree);
                this.UpdateDraggingState(Enumerations.EFVUnitState.DragMxbConnector);
            }
            else if (draggingItem.IsMember())
            {
                // Member mode. The first group in the selection becomes the target and is removed
                // from the drag set, leaving only the channels. The removal shadow is built around
                // them and kept hidden. The state starts invalid until DoMoving classifies the
                // first move.
                _resource.DraggingAction = EDraggingAction.RemoveMember;
                _resource.DraggingTargetItem = _resource.SelectedCollection.Find(node => node is FVLazyGroupVM);
                _resource.SelectedCollection.Remove(_resource.DraggingTargetItem);
                _resource.RemovingObjectBound = BoundFactory.CalculateRemovingChannelBound(_resource.SelectedCollection.Cast<FVNodeBaseVM>(), originalMouseLeftButtonDownPoint, 10);
                _resource.RemovingObjectsShadowCache = _dropShadowHelper.CreateDropShadow(customCanvas, _resource.RemovingObjectBound);
                _resource.RemovingObjectsShadowCache.Visibility = Visibility.Hidden;

                this.UpdateDraggingState(Enumerations.EFVUnitState.InvalidRemoveMemberFromGroup);
            }
            else
            {
                // Move mode. Every node and route is backed up, the movable range is computed,
                // flags are set before routes are collected, and the state starts valid.
                _resource.DraggingAction = EDraggingAction.MoveObject;
                _resource.BackedUpNodePositions = GenerateBackedUpPositionDictionary(allNodes);
                _resource.BackedUpPointRoutes = GenerateBackedUpRoutesPositionDictionary(allRoutes);
                CalculateNodeMovableRange();
                TurnOnOrOffMovingFlag(true);
                UpdateDraggingState(Enumerations.EFVUnitState.ValidMoving);
                InitAffectedRoutes(allRoutes);
                UpdateDepth();
            }

            // Rebuilt so the tree reflects the final selection, including channels added from
            // boxes, and the chosen drag action.
            InitCollisionQuadTree(allNodes);
        }

        /// <summary>
        /// Starts a removal drag for an explicit list of channels, with the shadow visible at once.
        /// DraggingSrcItem is set to the group's first member so DoMoving treats the drag as
        /// active; an empty group makes First throw. For RemoveFromCurrentGroup the shadow is sized
        /// only from channels reported as unique.
        /// </summary>
        internal void StartRemoveMembers(CanvasVM canvasVM, IFVLazyObject targetItem, List<IFVLazyObject> selectedObjects, Point originalMouseLeftButtonDownPoint, CustomCanvas customCanvas, ERemoveFromGroupAction removeFromGroupAction)
        {
            FVLazyGroupVM targetGroup = targetItem as FVLazyGroupVM;
            if (targetGroup == null || canvasVM == null || customCanvas == null)
            {
                return;
            }

            _resource.OriginalMouseLeftButtonDown = originalMouseLeftButtonDownPoint;
            _resource.SelectedCollection = new List<IFVLazyObject>(selectedObjects);
            _resource.DraggingSrcItem = targetGroup.Members.First();
            _resource.CurrentRemoveFromGroupAction = removeFromGroupAction;

            List<IFVLazyObject> channelItems = _resource.SelectedCollection;

            _resource.DraggingAction = EDraggingAction.RemoveMember;
            _resource.DraggingTargetItem = targetGroup;
            if (removeFromGroupAction == ERemoveFromGroupAction.RemoveFromCurrentGroup)
            {
                channelItems = CanvasVM.Model.Nodes.GetUniqueChannelWithinGivenCollection(channelItems);
            }
            _resource.RemovingObjectBound = BoundFactory.CalculateRemovingChannelBound(channelItems.Cast<FVNodeBaseVM>().ToList(), originalMouseLeftButtonDownPoint, 10);

            _resource.RemovingObjectsShadowCache = _dropShadowHelper.CreateDropShadow(customCanvas, _resource.RemovingObjectBound);
            _resource.RemovingObjectsShadowCache.Visibility = Visibility.Visible;

            InitCollisionQuadTree(canvasVM.Model.Nodes);
        }

        /// <summary>
        /// Chooses the channels to remove: the selected channels, or every member of the group
        /// while ungrouping. For RemoveFromCurrentGroup where every chosen channel is a copy, the
        /// removal is completed at once without a drag. For None and RemoveFromAllGroup a drag
        /// always starts. Any other action does nothing. The current pointer position is used as
        /// the anchor.
        /// </summary>
        internal void PreRemoveMembers(CanvasVM canvasVM, IFVLazyObject group, Point originalMouseLeftButtonDownPoint, CustomCanvas customCanvas, ERemoveFromGroupAction removeFromGroupAction = ERemoveFromGroupAction.None)
        {
            if (group != null)
            {
                _resource.CurrentRemoveFromGroupAction = removeFromGroupAction;
                FVLazyGroupVM targetGroup = group as FVLazyGroupVM;

                List<IFVLazyObject> selectedItems = CanvasVM.SelectionManager.GetSelectedChannels().ToList();
                if (CanvasVM.CanvasStateManager.IsUngrouping)
                {
                    selectedItems = targetGroup.Members.Cast<IFVLazyObject>().ToList();
                }
                List<IFVLazyObject> copies = CanvasVM.Model.Nodes.GetDuplicatedChannelWithinGivenCollection(selectedItems);

                switch (removeFromGroupAction)
                {
                    case ERemoveFromGroupAction.RemoveFromCurrentGroup:
                        {
                            // Example: 3 channels chosen and 3 copies found ends at once; 3 chosen
                            // with 2 copies starts a drag.
                            if (copies.Count == selectedItems.Count)
                            {
                                EndMoving(false, copies);
                            }
                            else
                            {
                                StartRemoveMembers(CanvasVM, targetGroup, selectedItems, Mouse.GetPosition(customCanvas), customCanvas, removeFromGroupAction);
                            }
                        }
                        break;
                    case ERemoveFromGroupAction.None:
                    case ERemoveFromGroupAction.RemoveFromAllGroup:
                        StartRemoveMembers(CanvasVM, targetGroup, selectedItems, Mouse.GetPosition(customCanvas), customCanvas, removeFromGroupAction);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Called on each mouse move. It returns true only when a plain move was processed, and
        /// false for connector drags, removal drags, or when no drag is active. The vector is the
        /// snapped mouse minus the snapped anchor. The anchor is then set to the mouse, so each
        /// call applies only the movement since the last call.
        /// </summary>
        internal bool DoMoving(CanvasVM canvas, CustomCanvas customCanvas, double ratio)
        {
            Point mouse = Mouse.GetPosition(customCanvas);
            if (_resource.DraggingSrcItem != null)
            {
                Vector dragVector = mouse.SnapToGrid() - _resource.OriginalMouseLeftButtonDown.SnapToGrid();
                if (_resource.DraggingAction == EDraggingAction.DragMxbConnector)
                {
                    // The connector preview needs the virtualLineCanvas beside the canvas; without
                    // it the shadows are not moved.
                    if (CanvasExtension.GetControlChildByName((Canvas)customCanvas.Parent, "virtualLineCanvas") is Canvas mixerLineCanvas)
                    {
                        // The loop writes back into _resource.DraggingMxbConnectors, so it
                        // enumerates a copy.
                        Dictionary<FVMixerBlockConnectorVM, DropShadow> draggingConnectors = new Dictionary<FVMixerBlockConnectorVM, DropShadow>(_resource.DraggingMxbConnectors);
                        foreach (var keyValue in draggingConnectors)
                        {
                            FVMixerBlockConnectorVM dggingCnt = keyValue.Key;
                            DropShadow shadow = keyValue.Value;
                            // The pointer Y is corrected against each connector's own block, and
                            // the corrected value is carried into the next iteration. The delta is
                            // taken from the sticker Y, which only changes after the loop.
                            mouse.Y = CanvasVM.MixerBlockManager.CorrectConnectorPointY(dggingCnt.MixerBlock, mouse.Y);
                            var deltaY = mouse.Y - _resource.MxbStickerDraggingPointY;
                            var moveTo = new Point(shadow.ObjBound.BodyBound.X, shadow.ObjBound.BodyBound.Y + deltaY);
                            _dropShadowHelper.Move(shadow, moveTo, ratio);
							shadow.Visibility = Visibility.Visible;
                            var routeLineSource = new Point(moveTo.X + ((dggingCnt.Side == EConnectorPosition.Right) ? 20 : 0),
                                moveTo.Y + 5);
                            CanvasVM.RouteManager.CreateOrUpdateVirtualLinesForMixerBlock(dggingCnt, routeLineSource, mixerLineCanvas);
                            _resource.DraggingMxbConnectors[dggingCnt] = shadow;
                        }
                        // Updated once after all connectors, so the next move measures its delta
                        // from this corrected Y.
                        _resource.MxbStickerDraggingPointY = mouse.Y;
                    }
                    return false;
                }
                else if (_resource.DraggingAction == EDraggingAction.RemoveMember)
                {
                    // Removal mode. The shadow follows the snapped pointer and the anchor and
                    // total vector are updated; the channels themselves do not move. The first
                    // drop check that matches decides the state and has already set
                    // DraggingTargetItem.
                    _dropShadowHelper.MoveChannelDropShadow(_resource.RemovingObjectsShadowCache, mouse.SnapToGrid(), ratio);
                    _resource.RemovingObjectsShadowCache.Visibility = Visibility.Visible;
                    _resource.OriginalMouseLeftButtonDown = mouse;
                    _resource.RectangleDragVector += dragVector;

                    // A blocked shadow (over a node or outside the safe zone) is tested as a drop
                    // target; an unblocked one is a valid place to drop the channels on the
                    // canvas.
                    if (IsRemovingMemberOverlappingDetected(_resource.RemovingObjectsShadowCache.Bound))
                    {
                        // Dropping onto the group the channels came from, or onto a group that
                        // already has one of them or when one is an orphan, is refused. Any other
                        // group receives a copy.
                        if (IsAddingMemberToGroup(_resource.DraggingSrcItem, _resource.SelectedCollection))
                        {
                            if (IsSameGroupWithCurrent(_resource.SelectedCollection.Cast<FVLazyChannelVM>().ToList(), _resource.DraggingTargetItem as FVLazyGroupVM))
                            {
                                this.UpdateDraggingState(Enumerations.EFVUnitState.InvalidRemoveMemberFromGroup);
                            }
                            else if (RemoveMemberValidation(_resource.SelectedCollection.Cast<FVLazyChannelVM>().ToList(), _resource.DraggingTargetItem as FVLazyGroupVM))
                            {
                                UpdateDraggingState(Enumerations.EFVUnitState.InvalidRemoveMemberFromGroup);
                            }
                            else
                            {
                                CanvasVM.HighlightManager.RequestHighlight(_resource.DraggingTargetItem, EHighlightMode.None, _resource.SelectedCollection);
                                this.UpdateDraggingState(Enumerations.EFVUnitState.CopyToOtherGroup);
                            }
                        }
                        else if (IsCombineToBecomeAGroup(_resource.DraggingSrcItem, _resource.SelectedCollection))
                        {
                            CanvasVM.HighlightManager.RequestHighlight(_resource.DraggingTargetItem, EHighlightMode.None, _resource.SelectedCollection);
                            this.UpdateDraggingState(Enumerations.EFVUnitState.MergeIntoAGroupFromGroup);
                        }
                        else if (IsMergeRealChannelIntoOrphanChannel(_resource.DraggingSrcItem, _resource.SelectedCollection))
                        {
                            CanvasVM.HighlightManager.RequestHighlight(_resource.DraggingTargetItem, EHighlightMode.None, _resource.SelectedCollection);
                            this.UpdateDraggingState(Enumerations.EFVUnitState.InvalidRemoveMemberFromGroup);
                        }
                        else if (IsMergeOrphanChannelIntoRealChannel(_resource.DraggingSrcItem, _resource.SelectedCollection))
                        {
                            CanvasVM.HighlightManager.RequestHighlight(_resource.DraggingTargetItem, EHighlightMode.None, _resource.SelectedCollection);
                            this.UpdateDraggingState(Enumerations.EFVUnitState.InvalidRemoveMemberFromGroup);
                        }
                        else if (IsAddingToAssignedMicReferenceList(customCanvas, _resource.DraggingSrcItem, _resource.SelectedCollection))
                        {
                            CanvasVM.HighlightManager.RequestHighlight(_resource.DraggingTargetItem, EHighlightMode.None, _resource.SelectedCollection);
                            this.UpdateDraggingState(Enumerations.EFVUnitState.AddMicToAssignedReferenceList);
                        }
                        else if (IsAddingToExclusionReferenceList(customCanvas, _resource.DraggingSrcItem, _resource.SelectedCollection))
                        {
                            CanvasVM.HighlightManager.RequestHighlight(_resource.DraggingTargetItem, EHighlightMode.None, _resource.SelectedCollection);
                            this.UpdateDraggingState(Enumerations.EFVUnitState.AddChannelToExclusionReferenceList);
                        }
                        else
                        {
                            this.UpdateDraggingState(Enumerations.EFVUnitState.InvalidRemoveMemberFromGroup);
                        }
                    }
                    else
                    {
                        CanvasVM.HighlightManager.StopHighlighting(true);
                        // The shadow's top-left is recorded as the base position of a valid free
                        // drop.
                        _resource.BasePosition = _resource.RemovingObjectsShadowCache.ObjBound.Bound.TopLeft;
                        this.UpdateDraggingState(Enumerations.EFVUnitState.ValidRemoveMemberFromGroup);
                    }

                    return false;
                }
                else if (RefineMovingVector(mouse, ref dragVector))
                {
                    // Items whose top-left is not a multiple of 10 are first moved to their
                    // snapped point. For example, (123, 47) fails the test and is moved by the
                    // difference to its SnapToGrid result before the drag vector is applied.
                    foreach (var item in _resource.SelectedCollection)
                    {
                        if (item.FVObjectType != EFVObjectType.Tag)
                        {
                            var point = item.Model.Skeleton.BodyBound.TopLeft;
                            if (point.X % 10 != 0 || point.Y % 10 != 0)
                            {
                                var vector = item.Model.Skeleton.BodyBound.TopLeft.SnapToGrid() - point;
                                MoveObjects(item, vector);
                            }
                        }
                    }
                    // The whole selection and its affected routes then move by the same vector, so
                    // routes stay attached.
                    MoveObjects(_resource.SelectedCollection, dragVector);
                    MoveAffectedRoutes(_resource.AffectedRoutes, dragVector);
                    _resource.OriginalMouseLeftButtonDown = mouse;
                    _resource.RectangleDragVector += dragVector;
                    // Boxes and other items are tested separately: other items against nodes,
                    // boxes against boxes.
                    IEnumerable<IFVLazyObject> listNotBoxItems = _resource.SelectedCollection.Where(node => !node.IsBoundaryBox());
                    IEnumerable<IFVLazyObject> listBoxsItems = _resource.SelectedCollection.Where(node => node.IsBoundaryBox());

                    // On an eFLOW device any node overlap is invalid and no drop action is
                    // offered. Otherwise the drop checks are tried in order and the first match
                    // wins.
                    if (IsOverlappingDetected(listNotBoxItems))
                    {
                        if (CanvasVM.CurrentActiveDevice == EDeviceTypes.eFLOW_DEVICE)
                        {
                            CanvasVM.HighlightManager.StopHighlighting(true);
                            UpdateDraggingState(Enumerations.EFVUnitState.InvalidMoving);
                        }
                        else if (IsAddingMemberToGroup(_resource.DraggingSrcItem, _resource.SelectedCollection))
                        {
                            CanvasVM.HighlightManager.RequestHighlight(_resource.DraggingTargetItem, EHighlightMode.None, _resource.SelectedCollection);
                            this.UpdateDraggingState(Enumerations.EFVUnitState.AddMemberToGroup);
                        }
                        else if (IsCombineToBecomeAGroup(_resource.DraggingSrcItem, _resource.SelectedCollection))
                        {
                            CanvasVM.HighlightManager.RequestHighlight(_resource.DraggingTargetItem, EHighlightMode.None, _resource.SelectedCollection);
                            UpdateDraggingState(Enumerations.EFVUnitState.CombineToBecomeAGroup);
                        }
                        else if (IsMergeRealChannelIntoOrphanChannel(_resource.DraggingSrcItem, _resource.SelectedCollection))
                        {
                            CanvasVM.HighlightManager.RequestHighlight(_resource.DraggingTargetItem, EHighlightMode.None, _resource.SelectedCollection);
                            this.UpdateDraggingState(Enumerations.EFVUnitState.InvalidMoving);
                        }
                        else if (IsMergeOrphanChannelIntoRealChannel(_resource.DraggingSrcItem, _resource.SelectedCollection))
                        {
                            CanvasVM.HighlightManager.RequestHighlight(_resource.DraggingTargetItem, EHighlightMode.None, _resource.SelectedCollection);
                            this.UpdateDraggingState(Enumerations.EFVUnitState.InvalidMoving);
                        }
                        else if (IsMergingGroupIntoGroup(_resource.DraggingSrcItem, _resource.SelectedCollection))
                        {
                            // A group-to-group copy is refused when the target already holds a
                            // channel of the dragged groups, when two dragged groups share a
                            // channel, or when a dragged group has an orphan member.
                            if (IsTargetGroupAlreadyContainSameChannel(_resource.SelectedCollection.ToList(), _resource.DraggingTargetItem as FVLazyGroupVM) ||
                                IsSelectedGroupHaveTheSameChannel(_resource.SelectedCollection.ToList()) ||
                                IsSelectedGroupContainOrphanChannel(_resource.SelectedCollection.ToList(), _resource.DraggingTargetItem as FVLazyGroupVM))
                            {
                                this.UpdateDraggingState(Enumerations.EFVUnitState.InvalidMoving);
                            }
                            else
                            {
                                CanvasVM.HighlightManager.RequestHighlight(_resource.DraggingTargetItem, EHighlightMode.None, _resource.SelectedCollection);
                                this.UpdateDraggingState(Enumerations.EFVUnitState.CopyGroupToGroup);
                            }
                        }
                        else if (IsAddingToAssignedMicReferenceList(customCanvas, _resource.DraggingSrcItem, _resource.SelectedCollection))
                        {
                            CanvasVM.HighlightManager.RequestHighlight(_resource.DraggingTargetItem, EHighlightMode.None, _resource.SelectedCollection);
                            this.UpdateDraggingState(Enumerations.EFVUnitState.AddMicToAssignedReferenceList);
                        }
                        else if (IsAddingToExclusionReferenceList(customCanvas, _resource.DraggingSrcItem, _resource.SelectedCollection))
                        {
                            CanvasVM.HighlightManager.RequestHighlight(_resource.DraggingTargetItem, EHighlightMode.None, _resource.SelectedCollection);
                            this.UpdateDraggingState(Enumerations.EFVUnitState.AddChannelToExclusionReferenceList);
                        }
                        else if (IsAssigningCustomReferenceToOutput(_resource.DraggingSrcItem, _resource.SelectedCollection))
                        {
                            CanvasVM.HighlightManager.RequestHighlight(_resource.DraggingTargetItem, EHighlightMode.None, _resource.SelectedCollection);
                            this.UpdateDraggingState(Enumerations.EFVUnitState.AssignCustomReferenceToOutput);
                        }
                        else
                        {
                            CanvasVM.HighlightManager.StopHighlighting(true);
                            this.UpdateDraggingState(Enumerations.EFVUnitState.InvalidMoving);
                        }
                    }
                    else if (IsOverlappingDetectedForBox(listBoxsItems))
                    {
                        CanvasVM.HighlightManager.StopHighlighting(true);
                        if (ValidateSameAreaBox(listBoxsItems))
                        {
                            this.UpdateDraggingState(Enumerations.EFVUnitState.ValidMoving);
                        }
                        else
                        {
                            CanvasVM.HighlightManager.StopHighlighting(true);
                            this.UpdateDraggingState(Enumerations.EFVUnitState.InvalidMoving);
                        }
                    }
                    else
                    {
                        CanvasVM.HighlightManager.StopHighlighting(true);
                        this.UpdateDraggingState(Enumerations.EFVUnitState.ValidMoving);
                        // Only a position free of every overlap is remembered; EndMoving replays
                        // it when a box drop ends invalid.
                        _resource.LastValidRectangleDragVector = _resource.RectangleDragVector;
                    }
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Every selected item must be a non-output channel or a non-empty group with no output
        /// member; any other item, a tag included, fails. The pointer must then be over a custom
        /// reference and inside its exclusion-list region, measured in that region's own
        /// coordinates.
        /// </summary>
        private bool IsAddingToExclusionReferenceList(CustomCanvas canvas, IFVLazyObject targetItem, List<IFVLazyObject> selectedCollection)
        {
            foreach (IFVLazyObject node in selectedCollection)
            {
                FVLazyChannelVM channel = node as FVLazyChannelVM;
                if (channel != null)
                {
                    if (!channel.IsOutputChannel())
                    {
                        continue;
                    }
                    return false;
                }

                FVLazyGroupVM group = node as FVLazyGroupVM;
                if (group != null)
                {
                    if (!group.Members.Any(mem => mem.IsOutputChannel()) && group.HasChild())
                    {
                        continue;
                    }
                    return false;
                }
                return false;
            }

            FVLazyCustomReferenceVM customRef;
            // The current mouse position is used here, and DoMoving has already made it equal to
            // the anchor.
            if (IsDraggingOnCustomReference(Mouse.GetPosition(canvas), this._resource.CollisionQuadTreeNoBoxes, out customRef))
            {
                Rect customRefListRegionRect = new Rect(0, 0,
                    (customRef.View as FVCustomReference).ExclusionListRegion.ActualWidth,
                    (customRef.View as FVCustomReference).ExclusionListRegion.ActualHeight);
                Point mouseInControl = Mouse.GetPosition((customRef.View as FVCustomReference).ExclusionListRegion);
                if (customRefListRegionRect.Contains(mouseInControl))
                {
                    _resource.DraggingTargetItem = customRef;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Every non-tag item must be a custom reference, and the grabbed item must be one too. The
        /// target is the output channel under the pointer, or, in an expanded group, the member row
        /// under it. It must support output custom references and either have the same owner as the
        /// reference or be an orphan.
        /// </summary>
        private bool IsAssigningCustomReferenceToOutput(IFVLazyObject targetItem, List<IFVLazyObject> selectedCollection)
        {
            if (selectedCollection.Where(node => !node.Model.IsTag()).ToList().TrueForAll(node => node is FVLazyCustomReferenceVM))
            {
                FVLazyCustomReferenceVM customRef = targetItem as FVLazyCustomReferenceVM;
                if (customRef != null)
                {
                    FVLazyChannelVM channel;
                    if (this.IsDraggingOnChannel(_resource.OriginalMouseLeftButtonDown, this._resource.CollisionQuadTreeNoBoxes, out channel))
                    {
                        if (channel.IsOutputChannel() && channel.FVObjectType.IsOutputCustomReferenceSupported())
                        {
                            // The owner is found by shortening the location's ID node array by
                            // one: nodes [a, b, c] become [a, b]. The same is done to the custom
                            // reference's location, and the two are then compared.
                            CLocationID channelOwnerRes = new CLocationID((channel.Model.RefNode as IChannel).LocationID);
                            CIDNode[] channelOwnerNodes = channelOwnerRes.IDNode;
                            Array.Resize(ref channelOwnerNodes, channelOwnerRes.IDNode.Length - 1);
                            channelOwnerRes.IDNode = channelOwnerNodes;

                            CLocationID customRefOwnerRes = new CLocationID((customRef.Model.RefNode as CVirtualReference).LocationID);
                            CIDNode[] customRefOwnerNodes = customRefOwnerRes.IDNode;
                            Array.Resize(ref customRefOwnerNodes, customRefOwnerRes.IDNode.Length - 1);
                            customRefOwnerRes.IDNode = customRefOwnerNodes;
                            if (channelOwnerRes.Equals(customRefOwnerRes) || channel.IsOrphan)
                            {
                                _resource.DraggingTargetItem = channel;
                                return true;
                            }
                        }
                    }
                    else
                    {
                        FVLazyGroupVM group;
                        if (IsDraggingOnGroup(_resource.OriginalMouseLeftButtonDown, this._resource.CollisionQuadTreeNoBoxes, out group) && group.IsExpanded)
                        {
                            double channelTop = group.Model.Skeleton.BodyBound.Top;
                            double relativeY = _resource.OriginalMouseLeftButtonDown.Y - channelTop;
                            // Rows are taken to be 30 units tall, with the first row being the
                            // group header. Example: group top 100 and pointer Y 175 give
                            // relativeY 75 and index 2, so member index 1 (the second member) is
                            // tested. A relativeY of 30 or less hits the header and nothing is
                            // chosen.
                            int index = (int)(relativeY / 30);
                            if (relativeY > 30)
                            {
                                FVLazyChannelVM member = group.Members[index - 1];
                                if (member.IsOutputChannel() && member.FVObjectType.IsOutputCustomReferenceSupported())
                                {
                                    CLocationID memberOwnerRes = new CLocationID((member.Model.RefNode as IChannel).LocationID);
                                    CIDNode[] memberOwnerNodes = memberOwnerRes.IDNode;
                                    Array.Resize(ref memberOwnerNodes, memberOwnerRes.IDNode.Length - 1);
                                    memberOwnerRes.IDNode = memberOwnerNodes;

                                    CLocationID customRefOwnerRes = new CLocationID((customRef.Model.RefNode as CVirtualReference).LocationID);
                                    CIDNode[] customRefOwnerNodes = customRefOwnerRes.IDNode;
                                    Array.Resize(ref customRefOwnerNodes, customRefOwnerRes.IDNode.Length - 1);
                                    customRefOwnerRes.IDNode = customRefOwnerNodes;
                                    if (memberOwnerRes.Equals(customRefOwnerRes) || member.IsOrphan)
                                    {
                                        _resource.DraggingTargetItem = member;
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Every selected item must be a channel or group whose type supports mic reference tags;
        /// anything else fails. The pointer must then be inside a custom reference's assign-mic
        /// list region, measured in that region's own coordinates.
        /// </summary>
        private bool IsAddingToAssignedMicReferenceList(CustomCanvas canvas, IFVLazyObject targetItem, List<IFVLazyObject> selectedCollection)
        {
            foreach (IFVLazyObject node in selectedCollection)
            {
                FVLazyChannelVM channel = node as FVLazyChannelVM;
                if (channel != null)
                {
                    if (channel.FVObjectType.IsMicReferenceTagSupported())
                    {
                        continue;
                    }
                    return false;
                }

                FVLazyGroupVM group = node as FVLazyGroupVM;
                if (group != null)
                {
                    if (group.FVObjectType.IsMicReferenceTagSupported())
                    {
                        continue;
                    }
                    return false;
                }
                return false;
            }
            FVLazyCustomReferenceVM customRef;
            if (IsDraggingOnCustomReference(Mouse.GetPosition(canvas), this._resource.CollisionQuadTreeNoBoxes, out customRef))
            {
                Rect customRefListRegionRect = new Rect(0, 0,
                    (customRef.View as FVCustomReference).AssignMicListRegion.ActualWidth,
                    (customRef.View as FVCustomReference).AssignMicListRegion.ActualHeight);
                Point mouseInControl = Mouse.GetPosition((customRef.View as FVCustomReference).AssignMicListRegion);
                if (customRefListRegionRect.Contains(mouseInControl))
                {
                    _resource.DraggingTargetItem = customRef;
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region MxbConnectors Publication

        /// <summary>
        /// Returns the connector control's origin in the mixer block control's coordinates. If the
        /// transform throws, for example when the two visuals share no common ancestor, (0, 0) is
        /// returned instead.
        /// </summary>
        private Point GetItemPosition(FVMixerBlockConnectorUC item, FVMixerBlockUC parent)
        {
            try
            {
                return item.TransformToVisual(parent).Transform(new Point(0, 0));
            }
            catch
            {
                return new Point();
            }
        }

        /// <summary>
        /// The connector stored while the pointer is outside a mixer block during a connector drag.
        /// ResetMovingResource also clears it.
        /// </summary>
        internal FVMixerBlockConnectorVM GetTargetMxbConnectorWhenOutbound()
        {
            return _resource.TargetMxbConnectorWhenOutbound;
        }

        internal void SetTargetMxbConnectorWhenOutbound(FVMixerBlockConnectorVM mxbCnt)
        {
            _resource.TargetMxbConnectorWhenOutbound = mxbCnt;            
        }

        internal void CleanTargetMxbConnectorWhenOutbound()
        {
            _resource.TargetMxbConnectorWhenOutbound = null;
        }
       
        #endregion
    }
}
