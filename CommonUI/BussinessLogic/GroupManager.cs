/*
 * Keeps each canvas group view model in step with the member list held by its underlying CGroup,
 * and handles the group actions for route hiding, expanding and ungrouping.
 * GroupMemberMicChangedHandler runs on the UI dispatcher and compares the view model's member IDs
 * with the model's. Depending on the counts, it removes members, adds members or swaps two
 * members. It hands route work to CanvasVM.RouteManager and selection work to
 * CanvasVM.SelectionManager. New members come from a standalone canvas channel, from a clone of a
 * channel that is already a member elsewhere, or from a channel allocated by the kernel manager.
 * The private helpers copy crosspoints onto a new member and re-point the parent room ID on a
 * channel's routes.
 */
using EDataType = DmsProtocol_V1.Constants.EDataType;
using BusinessModels;
using BusinessModels.Helpers;
using Common;
using CommonUI.Controls;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.ViewModels;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using static CommonUI.Enumerations;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// All state and collaborators are reached through the CanvasVM passed to the constructor; the
    /// class holds nothing else.
    /// </summary>
    public class GroupManager : SimpleViewModelBase
    {
        public GroupManager(CanvasVM canvasVM)
        {
            CanvasVM = canvasVM;
        }

        /// <summary>
        /// Source of the active configuration, the canvas nodes and the route, selection,
        /// properties, allocation, dragging and state managers used below.
        /// </summary>
        private CanvasVM CanvasVM { get; }

        /// <summary>
        /// Compares the lists position by position with CLocationID's != operator and returns the
        /// differing indices. newList must be at least as long as currentList, and any extra
        /// entries in newList are ignored. Example: current [A,B,C] and new [C,B,A] give [0,2].
        /// </summary>
        private List<int> GetDifferencesMemberIndex(List<CLocationID> currentList, List<CLocationID> newList)
        {
            var differences = new List<int>();
            for (var i = 0; i < currentList.Count; i++)
            {
                if (currentList[i] != newList[i])
                {
                    differences.Add(i);
                }
            }
            return differences;
        }

        /// <summary>
        /// Reads LineInput from the three microphone property types and returns false for any other
        /// object, including null, because a type pattern never matches null.
        /// </summary>
        private bool GetLineInputValue(object channelProps)
        {
            if (channelProps is CMicrophone micChanProp)
                return micChanProp.LineInput;
            else if (channelProps is CStandardMicrophone standardMicChanProp)
                return standardMicChanProp.LineInput;
            else if (channelProps is CHuddleMicrophone huddleMicChanProp)
                return huddleMicChanProp.LineInput;
            else
                return false;
        }

        /// <summary>
        /// Does nothing unless a crosspoint in the active configuration uses this channel's room
        /// location as its input or output. If the channel is a group member, every left route
        /// (flag false) and right route (flag true) gets the parent group's room location ID;
        /// otherwise each gets a new default CLocationID.
        /// </summary>
        private void UpdateParentRoomLocIDForRoutes(FVLazyChannelVM channel)
        {
            if (CanvasVM.ConfigModel.Config.Crosspoints.ToList().Any(cp => cp.InputRoomLocationID.Equals(channel.Model.RoomLocationID) || cp.OutputRoomLocationID.Equals(channel.Model.RoomLocationID)))
                if (channel.IsMember(out FVLazyGroupVM parentGroup))
                {
                    // The route collections are copied with ToList, so the loops walk a snapshot
                    // while the routes are updated.
                    foreach (var routeVM in channel.LeftRouteCollection.ToList())
                        routeVM.UpdateFVLineParentRoomLocID(parentGroup.Model.RoomLocationID, false);
                    foreach (var routeVM in channel.RightRouteCollection.ToList())
                        routeVM.UpdateFVLineParentRoomLocID(parentGroup.Model.RoomLocationID, true);
                }
                else
                {
                    foreach (var routeVM in channel.LeftRouteCollection.ToList())
                        routeVM.UpdateFVLineParentRoomLocID(new(), false);
                    foreach (var routeVM in channel.RightRouteCollection.ToList())
                        routeVM.UpdateFVLineParentRoomLocID(new(), true);
                }            
        }

        /// <summary>
        /// For every configuration of every subroom in the active room, copies each crosspoint that
        /// touches the first member's room location onto the new member. The copy keeps the
        /// crosspoint type and the other end. Returns at once on any null argument or when both
        /// channels are the same.
        /// </summary>
        private void AdoptNewMemberToFirstMember(FVLazyGroupVM group, FVLazyChannelVM firstChannel, FVLazyChannelVM newChannel)
        {
            if (group == null || newChannel == null || firstChannel == null || firstChannel == newChannel)
                return;
            foreach (CSubroom subroom in CanvasVM.ActiveRoom.Subrooms.ToList())
            {
                foreach (CConfig configModel in subroom.Configurations.ToList())
                {
                    configModel.GetObject(firstChannel.Model.LocationID);
                    configModel.GetObject(newChannel.Model.LocationID);

                    var crosspoints = configModel.Crosspoints.ToList();
                    var filteredByInputRoomLoc = crosspoints.Where(cp => cp.InputRoomLocationID.Equals(firstChannel.Model.RoomLocationID)).ToList();
                    var filteredByOutputRoomLoc = crosspoints.Where(cp => cp.OutputRoomLocationID.Equals(firstChannel.Model.RoomLocationID)).ToList();
                    foreach (var crosspoint in filteredByInputRoomLoc)
                    {
                        var channelIn1 = (IChannel)newChannel.Model.RefNode;
                        var channelOut = (IChannel)configModel.GetRoomObject(crosspoint.OutputRoomLocationID);
                        // A crosspoint is skipped when either end cannot be resolved, or when the
                        // kernel manager reports that the input cannot route to the output.
                        if (channelIn1 == null || channelOut == null)
                            continue;
                        if (!channelIn1.CanRouteTo(channelOut, BusinessManager.Manager.KrnlManager))
                            continue;

                        var newCrosspoint = new CCrosspoint
                        {
                            CrosspointType = crosspoint.CrosspointType,
                            InputRoomLocationID = newChannel.Model.RoomLocationID,
                            OutputRoomLocationID = crosspoint.OutputRoomLocationID
                        };
                        // The crosspoint is requested through RouteManager as a create command,
                        // scoped to the configuration's room location, rather than being added to
                        // the list here.
                        CanvasVM.RouteManager.SendCreateCrosspointCmd(newCrosspoint, configModel.RoomLocationID);
                    }
                    // This loop mirrors the first one, with the new member taking the output side
                    // instead of the input side.
                    foreach (var crosspoint in filteredByOutputRoomLoc)
                    {
                        var channelIn1 = (IChannel)configModel.GetRoomObject(crosspoint.InputRoomLocationID);
                        var channelOut = (IChannel)newChannel.Model.RefNode;
                        if (channelIn1 == null || channelOut == null)
                            continue;
                        if (!channelIn1.CanRouteTo(channelOut, BusinessManager.Manager.KrnlManager))
                            continue;

                        var newCrosspoint = new CCrosspoint
                        {
                            CrosspointType = crosspoint.CrosspointType,
                            InputRoomLocationID = crosspoint.InputRoomLocationID,
                            OutputRoomLocationID = newChannel.Model.RoomLocationID
                        };
                        CanvasVM.RouteManager.SendCreateCrosspointCmd(newCrosspoint, configModel.RoomLocationID);
                    }
                }
            }
        }

        /// <summary>
        /// A null group is ignored. The whole body runs through Dispatcher.Invoke. The inner Invoke
        /// calls are made from the dispatcher thread, so they run inline and in order. The branch
        /// taken depends only on how the model's member count compares with the view model's.
        /// </summary>
        internal void GroupMemberMicChangedHandler(FVLazyGroupVM group)
        {
            if (group == null)
            {
                return;
            }

            Application.Current.Dispatcher.Invoke(() =>
            {
                var newMemberIDs = ((CGroup)group.Model.RefNode).MemberRoomLocationIDs.ToList() ;
                // Only IDs missing from the model's list are processed in this branch; membership
                // is compared with LocationIDComparer.
                if (group.Model.MemberCount > newMemberIDs.Count)
                {
                    // remove member
                    var MemberIDsNeedRemove = group.Model.MemberIDs.Except(newMemberIDs, new LocationIDComparer()).ToList();
                    foreach (var id in MemberIDsNeedRemove)
                    {
                        var memberNeedRemove = group.Model.Members.FirstOrDefault(m => m.Model.RoomLocationID.Equals(id));
                        // Group routes are updated while the channel is still in the group, before
                        // RemoveMember detaches it.
                        CanvasVM.RouteManager.UpdateGroupRoutes(memberNeedRemove);
                        group.RemoveMember(id);

                        var memberChannelExisted = CanvasVM.Model.Nodes.GetMemberChannel(id);
                        // If no member channel with this ID remains among the canvas nodes, the
                        // removed member becomes a standalone node with its own routes. Otherwise
                        // its routes are deleted.
                        if (memberChannelExisted == null)
                        {
                            memberNeedRemove.ConvertToStandaloneChannel();
                            CanvasVM.Model.Nodes.Add(memberNeedRemove);
                            CanvasVM.RouteManager.GenerateGroupRoutes(memberNeedRemove);
                            memberNeedRemove.UpdateVisual();
                        }
                        else
                        {
                            CanvasVM.RouteManager.DeleteRouteInternal(memberNeedRemove);
                        }
                        // Selection is cleared and the group redrawn for each removed ID. The
                        // properties panel is refreshed for the canvas model only when it is
                        // expanded.
                        CanvasVM.SelectionManager.DeselectAll();

                        group.UpdateVisual();
                        if (CanvasVM.Model.IsPropertiesExpanded)
                            CanvasVM.PropertiesManager.ShowProperties(CanvasVM.Model, null);
                    }
                }
                else if (group.Model.MemberCount < newMemberIDs.Count)
                {
                    // add member
                    var MemberIDsNeedAdd = newMemberIDs.Except(group.Model.MemberIDs, new LocationIDComparer()).ToList();
                    // Each new ID is resolved in order: first a standalone canvas channel, then a
                    // channel that is already a member elsewhere, then a channel allocated by the
                    // kernel manager.
                    foreach (var id in MemberIDsNeedAdd)
                    {
                        IFVLazyObject channelModel = CanvasVM.Model.Nodes.GetChannel(id);// standalone channel
                        IFVLazyObject existingMemberChannelModel = CanvasVM.Model.Nodes.GetMemberChannel(id);
                        FVLazyChannelVM? toBeAddedChannel = channelModel != null ? (FVLazyChannelVM)channelModel : (FVLazyChannelVM)existingMemberChannelModel;

                        if (channelModel is FVLazyChannelVM channelVM)
                        {
                            // A standalone channel is moved rather than copied: it leaves the
                            // canvas node list before joining the group.
                            Application.Current.Dispatcher.Invoke(() =>
                            {
                                CanvasVM.Model.Nodes.Remove(channelVM);
                                group.AddMember(channelVM);
                                CanvasVM.RouteManager.GenerateGroupRoutes(channelVM);
                                CanvasVM.SelectionManager.SimplyDeselect(channelVM);
                            });
                        }
                        else if (existingMemberChannelModel is FVLazyChannelVM existingMember)
                        {
                            // The existing member stays where it is and a clone joins this group.
                            // Routes are cloned first, then their parent room ID is re-pointed,
                            // and only then are group routes generated.
                            Application.Current.Dispatcher.Invoke(() =>
                            {
                                existingMember.UpdateVisual();
                                FVLazyChannelVM newMember = FVResourceInitializer.CloneChannel(existingMember.Model, CanvasVM);
                                group.AddMember(newMember);
                                CanvasVM.RouteManager.CloneRoutes(existingMember, newMember);
                                UpdateParentRoomLocIDForRoutes(newMember);
                                CanvasVM.RouteManager.GenerateGroupRoutes(newMember);
                                CanvasVM.SelectionManager.SimplyDeselect(newMember);
                            });
                        }
                        else // add subroom channel
                        {
                            // If the allocation lookup does not return an IChannel, nothing is
                            // added for this ID.
                            object memberChannelModel = BusinessManager.Manager.KrnlManager.GetAllocatedChannelByRoomLocationID(id);

                            if (memberChannelModel is IChannel memberChannel)
                            {
                                Application.Current.Dispatcher.Invoke(() =>
                                {
                                    toBeAddedChannel = FVResourceInitializer.CreateMemberChannel(memberChannel, CanvasVM, "");
                                    group.AddMember(toBeAddedChannel);

                                    // A voice lift member is linked to the first BMA360Microphone
                                    // channel under the same parent location and takes its
                                    // association visibility.
                                    if (memberChannel.DataType == EDataType.VoiceLift)
                                    {
                                        var parentAECChannel = CanvasVM.Model.Nodes.GetAllChannelsByParentID(FVResourceInitializer.GetParentLocationID(memberChannel.LocationID), EFVObjectType.BMA360Microphone)
                                            .FirstOrDefault();
                                        if (parentAECChannel != null)
                                        {
                                            toBeAddedChannel.IsShowBMA360Association = parentAECChannel.IsShowBMA360Association;
                                            CanvasVM.RouteManager.RequestCreateAssociationLine(parentAECChannel, toBeAddedChannel);
                                        }
                                    }
                                });
                            }

                            // Allocation resources are cleaned up whether or not a member channel
                            // was created.
                            CanvasVM.AllocationManager.CleanUpAllocationProcessResources();
                        }

                        // The group is redrawn after each added ID.
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            group.UpdateVisual();
                        });
                    }
                }
                else // Swap member
                {
                    // This branch runs when the counts are equal. The first list holds IDs new in
                    // the model and the second holds IDs gone from it. If either list has entries,
                    // the sets differ and nothing is done.
                    var member1IDsNeedRemove = newMemberIDs.Except(group.Model.MemberIDs, new LocationIDComparer()).ToList();
                    var member2IDsNeedRemove = group.Model.MemberIDs.Except(newMemberIDs, new LocationIDComparer()).ToList();
                    if (!member1IDsNeedRemove.Concat(member2IDsNeedRemove).ToList().Any())
                    {
                        var memberIndexNeedToSwap = GetDifferencesMemberIndex(group.Model.MemberIDs, newMemberIDs);
                        // Only a two-position exchange is applied. Example: [A,B,C] to [C,B,A]
                        // gives indices 0 and 2, so SwapMember(0,2) is called. A rotation such as
                        // [A,B,C] to [B,C,A] differs in three positions and is left unchanged.
                        if (memberIndexNeedToSwap.Count == 2)
                        {
                            Application.Current.Dispatcher.Invoke(() =>
                            {
                                group.SwapMember(memberIndexNeedToSwap[0], memberIndexNeedToSwap[1]);
                            });
                        }
                    }
                }
            });
        }

        internal void RequestSetHideRouteState(FVLazyGroupVM group, bool isHide)
        {
            // Only the flag is set here; any redraw of routes depends on the group view model.
            group.HideRoute = isHide;
        }
        internal void OnGroupExpanderButtonPressed(FVLazyGroupVM group)
        {
            // Each call flips the expansion state, so two presses return the group to where it
            // started.
            group.IsExpanded = !group.IsExpanded;
        }

        /// <summary>
        /// A null group throws. Payload[0] must be a CustomCanvas and Payload[1] a boxed double,
        /// otherwise the method returns silently without changing state.
        /// </summary>
        internal void UnGroupByContextMenu(ContextMenuManager contextMenuManager, IFVLazyObject selectedGroup)
        {
            if (selectedGroup == null)
                throw new ArgumentNullException(nameof(selectedGroup));
            if (contextMenuManager.Payload[0] is not CustomCanvas targetCanvas)
                return;

            var obj = contextMenuManager.Payload[1];
            if (obj is not double) return;
            double zoom = (double)obj;

            // The canvas switches to the Ungrouping state before DraggingManager prepares the
            // member removal at the mouse position relative to the target canvas.
            CanvasVM.CanvasStateManager.SetState(EFVRootState.Ungrouping);
            CanvasVM.DraggingManager.PreRemoveMembers(CanvasVM, selectedGroup, Mouse.GetPosition(targetCanvas), targetCanvas);
        }
    }
}
