/*
 * Runs the drag-and-drop and context-menu flow that assigns channels and cameras to gating groups
 * on a canvas, and mirrors membership changes back into the gating-group view models.
 * StartAssigningGatingGroupMembers expands and filters the dragged items and builds a hidden
 * drop-shadow image. CheckMemberAssigning updates IsValidAssigning as the mouse moves, and the
 * property's setter pushes a valid or invalid unit state to the canvas.
 * OnAssigningGatingGroupMember moves the shadow, and EndAssigningGatingGroupMembers disposes it
 * and sends the assignment. Channels are assigned with CGatingGroupMembershipCmd messages sent
 * through BusinessManager.Manager, while cameras get the gating group's stack location written
 * into their config. _assignedItems carries the items from the start of an assignment to its end.
 */
using CommonUI.Controls;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.ViewModels;
using BusinessModels;
using DmsProtocol_V1;
using static CommonUI.Enumerations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CommonUI.BussinessLogic;

public class GatingGroupManager : SimpleViewModelBase, INavigator
{
    /// <summary>
    /// Canvas view model that supplies node lookups, the canvas state and cursor managers, the
    /// kernel manager used to open transactions, and the config model used to close them.
    /// </summary>
    private CanvasVM _canvasVM;
    private DropShadowHelper _dropShadowHelper;
    private bool _isValidAssigning;
    /// <summary>
    /// Created in StartAssigningGatingGroupMembers, shown and moved in
    /// OnAssigningGatingGroupMember, and disposed in EndAssigningGatingGroupMembers, so a drag must
    /// start before the first move call.
    /// </summary>
    private DropShadow _gatingGroupDropShadowCache;
    /// <summary>
    /// Items waiting to be assigned, set by a drag start or a context-menu update and set back to
    /// null at the end of every EndAssigningGatingGroupMembers call.
    /// </summary>
    private IEnumerable<IFVLazyObject> _assignedItems;

    #region [Properties]

    public KernelManager KernelManager { get; private set; }

    public bool IsValidAssigning
    {
        get { return _isValidAssigning; }
        // The handler runs only when the value actually changes, so setting false while it is
        // already false leaves the canvas state untouched.
        private set
        {
            if (_isValidAssigning == value) return;
            _isValidAssigning = value;
            GatingGroupAssigningValidationStateHandler(value);
        }
    }

    /// <summary>
    /// Set by SetMemberReadyToAssignGatingGroup, cleared by ClearUpMembersReadyToAssigned and read
    /// by IsCameraAssignmentPending; it is independent of _assignedItems.
    /// </summary>
    public List<IFVLazyObject> MembersReadyToAssigned { get; private set; }
    #endregion

    #region [Constructors]

    public GatingGroupManager(CanvasVM canvasVM)
    {
        _canvasVM = canvasVM;
        _dropShadowHelper = new DropShadowHelper();
        // Taken from the business manager rather than the canvas; camera assignment passes it when
        // removing truth configs.
        KernelManager = BusinessManager.Manager.KrnlManager;
    }

    #endregion

    #region [Methods]

    private void GatingGroupAssigningValidationStateHandler(bool valid)
    {
        _canvasVM.CanvasStateManager.SetState(valid ? EFVUnitState.ValidAssigning : EFVUnitState.InvalidAssigning);
    }

    /// <summary>
    /// Resolves each ID to a channel view model and sends one membership command per channel, all
    /// inside one kernel transaction. The stop command goes out even when the gating group lookup
    /// fails, so the transaction opened here is always closed once it has been started. A null
    /// group ID returns before any transaction is opened.
    /// </summary>
    private void AssignMembersToGatingGroup(CLocationID gatingGroupId, List<CLocationID> memberIDs)
    {
        if (gatingGroupId == null) return;

        var transaction = _canvasVM.KernelManager.GetNewTransaction();
        var gatingGrp = _canvasVM.Model.Nodes.GetGatingGroup(gatingGroupId);
        if (gatingGrp is FVLazyGatingGroupVM && gatingGrp.Model is FVGatingGroupModel)
        {
            memberIDs.ForEach(id =>
            {
                IFVLazyObject ch = _canvasVM.Model.Nodes.GetChannel(id);
                // IDs that are not top-level channels are looked up again as member channels. IDs
                // that resolve to neither are skipped.
                if (ch == null) { ch = _canvasVM.Model.Nodes.GetMemberChannel(id); }

                if (ch is FVLazyChannelVM member)
                {
                    // The target comes from the looked-up group's model, not from the
                    // gatingGroupId argument.
                    AssignChannelToGatingGroup(member, gatingGrp.Model.RoomLocationID);
                }
            });
        }
        _canvasVM.ConfigModel.SendBulkOpTransactionStopCommand(transaction);
    }

    /// <summary>
    /// Keeps a channel in at most one gating group. If the channel is already in the target,
    /// nothing is sent. If it is in another group, a removal command for that group is sent before
    /// the add command.
    /// </summary>
    internal void AssignChannelToGatingGroup(FVLazyChannelVM channel, CLocationID gatingGroupId)
    {
        if (channel.GatingGroupVM != null)
        {
            if (channel.GatingGroupVM.Model.RoomLocationID.Equals(gatingGroupId))
                return;
            RemoveMember(channel.Model, channel.GatingGroupVM.Model.RoomLocationID);
        }
        var addMemberCmd = new CGatingGroupMembershipCmd()
        {
            AddToList = true,
            GroupRoomLocationID = gatingGroupId,
            MemberRoomLocationID = new List<CLocationID> { channel.Model.RoomLocationID }.ToArray()
        };
        BusinessManager.Manager.SendCommand(addMemberCmd);
    }

    /// <summary>
    /// Expands groups and tags into their channels. A group is not expanded when one of its members is already in the list.
    /// </summary>
    /// <param name="baseList"></param>
    /// <returns></returns>
    private IEnumerable<IFVLazyObject> SplitUpListItem(IEnumerable<IFVLazyObject> baseList)
    {
        // Example: [GroupA(ch1, ch2), ch1] gives [ch1], because ch1 is already listed and GroupA
        // is not expanded. [GroupA(ch1, ch2)] alone gives [ch1, ch2].
        var items = new List<IFVLazyObject>();
        foreach (var item in baseList)
        {
            if (item is FVLazyGroupVM groupVM)
            {
                var memberAlreadyListed = false;
                foreach (var newBase in baseList)
                {
                    if (newBase is FVLazyChannelVM channel && groupVM.Members.Contains(channel))
                    {
                        memberAlreadyListed = true;
                    }
                }
                if (!memberAlreadyListed)
                {
                    // Group members are added without a Contains check. Only channels reached
                    // through tags are checked against what has been collected so far.
                    foreach (var channel in groupVM.Members)
                    {
                        items.Add(channel);
                    }
                }
            }
            else if (item is FVLazyTagVM tag &&
                tag.Owner.FVObjectType.IsGatingGroupSupported())
            {
                if (tag.Owner is FVLazyChannelVM channel)
                {
                    if (!items.Contains(channel))
                    {
                        items.Add(channel);
                    }
                }
                else if (tag.Owner is FVLazyGroupVM group)
                {
                    foreach (var member in group.Members)
                    {

                        if (!items.Contains(member))
                        {
                            items.Add(member);
                        }
                    }
                }
            }
            else
            {
                // Channels, cameras, other objects and tags whose owner type does not support
                // gating groups are kept as they are. FilterSupportGatingGroupItems drops anything
                // that is not a supported channel or camera.
                items.Add(item);
            }
        }
        return items.AsEnumerable();
    }
    /// <summary>
    /// Filter the supportted gating group items which are channels and cameras.
    /// </summary>
    /// <param name="items"></param>
    private IEnumerable<IFVLazyObject> FilterSupportGatingGroupItems(IEnumerable<IFVLazyObject> items) => items.Where(item => (item.IsChannel() || item.IsCamera()) && item.FVObjectType.IsGatingGroupSupported()).ToList();

    public void RemoveMember(FVNodeBase member, CLocationID gatingGroupId, bool silentMode = false)
    {
        // Wraps the single member in a list. RemoveMembers does not read silentMode.
        RemoveMembers(new List<FVNodeBase> { member }, gatingGroupId, silentMode);
    }

    /// <summary>
    /// Sends a command out to remove member(s) from its presently assigned gating group
    /// </summary>
    /// <param name="members">List of member(s) to remove</param>
    public void RemoveMembers(List<FVNodeBase> members, CLocationID gatingGroupId, bool silentMode = false)
    {
        // One command with AddToList false removes every listed member from the given group in a
        // single message.
        var cmd = new CGatingGroupMembershipCmd()
        {
            AddToList = false,
            GroupRoomLocationID = gatingGroupId,
            MemberRoomLocationID = members.Select(x => x.RoomLocationID).ToArray()
        };
        BusinessManager.Manager.SendCommand(cmd);
    }

    /// <summary>
    /// Sends one removal command per gating group, each naming only the given member. A null list
    /// throws, while an empty list sends nothing.
    /// </summary>
    public void RemoveMemberFromGatingGroups(CLocationID memberRoomLocID, List<CGatingGroup> gatings)
    {
        if (gatings is null)
        {
            throw new ArgumentNullException(nameof(gatings));
        }

        foreach (var gatingGroup in gatings)
        {
            CGatingGroupMembershipCmd cmd = new()
            {
                AddToList = false,
                GroupRoomLocationID = gatingGroup.RoomLocationID,
                MemberRoomLocationID = new CLocationID[] { memberRoomLocID }

            };
            BusinessManager.Manager.SendCommand(cmd);
        }
    }

    public void StartAssigningGatingGroupMembers(IEnumerable<IFVLazyObject> items, CustomCanvas mainContentCanvas)
    {
        // With null items no shadow is created and _assignedItems keeps its old value.
        if (items == null) return;

        items = SplitUpListItem(items);
        _assignedItems = FilterSupportGatingGroupItems(items);
        var gatingGroupDropShadowSource = new Image
        {
            Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/CommonUI;component/Icons/GatingGroupUnassigned.png"))
        };

        _gatingGroupDropShadowCache = _dropShadowHelper.CreateDropShadow(mainContentCanvas, gatingGroupDropShadowSource, new Size(16, 14), new Point(10, 10));
        // Stays hidden until the first OnAssigningGatingGroupMember call makes it visible.
        _gatingGroupDropShadowCache.Visibility = Visibility.Collapsed;
        // If a previous assignment left this true, resetting it switches the canvas to the
        // invalid-assigning state. If it is already false, the state is left as it is.
        IsValidAssigning = false;
    }

    /// <summary>
    /// Unlike the drag start, this path does not run SplitUpListItem, so only items the filter
    /// accepts directly are kept.
    /// </summary>
    public void UpdatedAssignedItemsByContextMenu(IEnumerable<IFVLazyObject> items)
    {
        _assignedItems = FilterSupportGatingGroupItems(items);
        // The filter returns a list rather than null, so this branch runs for any non-null input,
        // and an empty list still marks the assignment valid.
        if (_assignedItems != null)
        {
            IsValidAssigning = true;
        }
    }

    /// <summary>
    /// Checks if the current parameters contain any kind of invalid assignments or case
    /// </summary>
    /// <param name="items"></param>
    /// <param name="mea"></param>
    public void CheckMemberAssigning(IEnumerable<IFVLazyObject> items, MouseEventArgs mea)
    {
        if (mea is null)
        {
            throw new ArgumentNullException(nameof(mea));
        }

        // The drop is valid only while the mouse event comes from a gating group view.
        if (items == null || !items.Any() || mea.Source is not Views.FVGatingGroup)
        {
            IsValidAssigning = false;
            return;
        }
        else
        {
            bool isValid = true;
            foreach (var item in items)
            {
                // Groups and tags are tested before the general FVNodeBaseVM case. A tag is judged
                // by its owner's type, not its own.
                if (item is FVLazyGroupVM groupVM)
                {
                    if (!groupVM.FVObjectType.IsGatingGroupSupported())
                    {
                        isValid = false;
                        break;
                    }
                }
                else if (item is FVLazyTagVM tag)
                {
                    if (!tag.Owner.FVObjectType.IsGatingGroupSupported())
                    {
                        isValid = false;
                        break;
                    }
                }
                else if (item is FVNodeBaseVM channelVM)
                {
                    if (!channelVM.FVObjectType.IsGatingGroupSupported())
                    {
                        isValid = false;
                        break;
                    }
                }
                else // invalid type
                {
                    isValid = false;
                    break;
                }
            }
            IsValidAssigning = isValid;

        }
    }

    /// <summary>
    /// Scales the position by the canvas ratio. Needs the shadow created by
    /// StartAssigningGatingGroupMembers.
    /// </summary>
    public void OnAssigningGatingGroupMember(Point position)
    {
        _gatingGroupDropShadowCache.Visibility = Visibility.Visible;
        _gatingGroupDropShadowCache.Move(position, _canvasVM.Model.Ratio);
    }

    /// <summary>
    /// Disposes the shadow in every case, but assigns only when the last validation passed, a group
    /// ID is given and items are pending. Non-cameras are assigned by room location ID through
    /// membership commands, and cameras by the gating group's stack location ID through config
    /// updates.
    /// </summary>
    public void EndAssigningGatingGroupMembers(CLocationID groupId)
    {
        _gatingGroupDropShadowCache?.Dispose();
        if (IsValidAssigning && groupId != null && _assignedItems != null)
        {
            // Deferred query. It is evaluated by the ToList call that passes the IDs to
            // AssignMembersToGatingGroup.
            var channelStackIDs = _assignedItems
                .Where(i => i.Model.FVObjectType != EFVObjectType.Camera)
                .Select(i => i.Model.RoomLocationID);

            var cameras = _assignedItems.Where(i => i.Model.FVObjectType == EFVObjectType.Camera);
            AssignMembersToGatingGroup(groupId, channelStackIDs.ToList());

            // Looks up the gating group by room ID to get its stack location ID, which cameras
            // need. If no group matches, the cameras are skipped even though the channels have
            // already been sent.
            var gatingGroup = _canvasVM.Model.Nodes.GetAllGatingGroup().Cast<FVLazyGatingGroupVM>().ToList().FirstOrDefault(x => x.Model.RoomLocationID == groupId);
            if (gatingGroup != null)
            {
                AssignCameraToGatingGroup(gatingGroup.Model.StackLocationID, cameras);
            }
        }
        _assignedItems = null;
    }

    /// <summary>
    /// Runs every camera update inside one transaction. A camera moving from a different gating
    /// group first has its truth configs removed. A camera already in the target keeps them, and
    /// its property is simply written again.
    /// </summary>
    private void AssignCameraToGatingGroup(CLocationID gatingGroupStackId, IEnumerable<IFVLazyObject> cameras)
    {
        if (gatingGroupStackId == null) return;

        var transaction = _canvasVM.KernelManager.GetNewTransaction();
        cameras.ToList().ForEach(cam =>
        {
            if (cam is FVLazyCameraVM cameraVM)
            {
                if (cameraVM.GatingGroupStackLocationID != gatingGroupStackId)
                {
                    ConfigModel.RemoveTruthConfigsOfCamera(cameraVM.Model.LocationID, KernelManager, BusinessManager.Manager);
                }
                ConfigModel.UpdateCameraPropsGatingGroupLocationID(cameraVM.Model.LocationID, gatingGroupStackId, BusinessManager.Manager);
            }
        });
        _canvasVM.ConfigModel.SendBulkOpTransactionStopCommand(transaction);
    }

    /// <summary>
    /// Removes camera from its gating group.
    /// </summary>
    /// <param name="camera"></param>
    public void RemoveCameraFromGatingGroup(IFVLazyObject camera)
    {
        if (camera is FVLazyCameraVM cameraVM)
        {
            // A camera is detached by writing a newly constructed CLocationID as its gating group
            // location. Non-camera input is ignored.
            ConfigModel.UpdateCameraPropsGatingGroupLocationID(cameraVM.Model.LocationID, new CLocationID(), BusinessManager.Manager);
        }
    }

    /// <summary>
    /// Auto assigns microphone(s) to gating group depends on the last microphone/story assignment.
    /// </summary>
    /// <param name="node">Microphone/story item that was selected beforehand</param>
    public void AutoAssignMicToGatingGroup(IFVLazyObject node)
    {
        if (node == null)
        {
            return;
        }

        var gatingGroups = _canvasVM.Model.Nodes.GetAllGatingGroup().Cast<FVLazyGatingGroupVM>().ToList();

        if (gatingGroups.Any())
        {
            var item = node.Model;
            if (item is FVChannelModel channel)
            {
                CLocationID nextGatingGroupID = null;
                bool nextGatingGroupAvailbility = true;

                if (channel.GatingGroupVM != null)
                {
                    var lastGatingGroup = gatingGroups.FirstOrDefault(g => g.Model.RoomLocationID.Equals(channel.GatingGroupVM.Model.RoomLocationID));
                    var lastGatingGroupIndex = gatingGroups.IndexOf(lastGatingGroup);

                    if (lastGatingGroup != null)
                    {
                        nextGatingGroupID = lastGatingGroup.Model.RoomLocationID == gatingGroups.Last().Model.RoomLocationID ? gatingGroups.First().Model.RoomLocationID : gatingGroups[lastGatingGroupIndex + 1].Model.RoomLocationID;
                        // With a single gating group, the next group equals the current one, so no
                        // command is sent.
                        nextGatingGroupAvailbility = !nextGatingGroupID.Equals(lastGatingGroup.Model.RoomLocationID);
                    }
                }
                else // if not assigned to a gating group
                {
                    nextGatingGroupID = gatingGroups.First().Model.RoomLocationID;
                }
                // If the channel's current group is not found in the list, nextGatingGroupID stays
                // null and AssignMembersToGatingGroup returns without sending anything.
                if (nextGatingGroupAvailbility)
                {
                    var channelList = new List<CLocationID>() { channel.RoomLocationID };
                    AssignMembersToGatingGroup(nextGatingGroupID, channelList);
                }
            }
            else if (node is FVLazyGroupVM)
            {
                var group = node as FVLazyGroupVM;
                if (group != null && group.Members.Any())
                {
                    // The group's position is taken from its first member's gating group, and
                    // line-input members are left out of the assignment.
                    FVGatingGroupModel firstMemberGatingGroupModel = group.Members.First().GatingGroupVM != null ? group.Members.First().GatingGroupVM.Model : null;
                    var lastGatingGroup = gatingGroups.FirstOrDefault(g => g.Model.Equals(firstMemberGatingGroupModel));
                    var lastGatingGroupIndex = gatingGroups.IndexOf(lastGatingGroup);
                    CLocationID nextGatingGroupID = new();
                    List<CLocationID> channels = new();
                    channels.AddRange(group.Members.Where(m => !m.LineInput).Select(c => c.Model.RoomLocationID).ToList());

                    // A conflicted group is gathered into its first member's gating group, or into
                    // the first gating group when that member has none. An assigned group advances
                    // one step round-robin, and an unassigned group goes to the first gating
                    // group.
                    if (group.GatingGroupAssignmentState == Helpers.EGatingGroupAssignmentState.Conflicted)
                    {
                        if (lastGatingGroup != null)
                        {
                            nextGatingGroupID = lastGatingGroup.Model.RoomLocationID;
                        }
                        else
                        {
                            nextGatingGroupID = gatingGroups.FirstOrDefault().Model.RoomLocationID;
                        }
                    }
                    else if (group.GatingGroupAssignmentState == Helpers.EGatingGroupAssignmentState.Assigned ||
                            group.GatingGroupAssignmentState == Helpers.EGatingGroupAssignmentState.AssignedGatingGroup1 ||
                            group.GatingGroupAssignmentState == Helpers.EGatingGroupAssignmentState.AssignedGatingGroup2 ||
                            group.GatingGroupAssignmentState == Helpers.EGatingGroupAssignmentState.AssignedGatingGroup3 ||
                            group.GatingGroupAssignmentState == Helpers.EGatingGroupAssignmentState.AssignedGatingGroup4 ||
                            group.GatingGroupAssignmentState == Helpers.EGatingGroupAssignmentState.AssignedGatingGroup5 ||
                            group.GatingGroupAssignmentState == Helpers.EGatingGroupAssignmentState.AssignedGatingGroup6 ||
                            group.GatingGroupAssignmentState == Helpers.EGatingGroupAssignmentState.AssignedGatingGroup7 ||
                            group.GatingGroupAssignmentState == Helpers.EGatingGroupAssignmentState.AssignedGatingGroup8)
                    {
                        nextGatingGroupID = lastGatingGroup.Model.RoomLocationID == gatingGroups.Last().Model.RoomLocationID ? gatingGroups.First().Model.RoomLocationID : gatingGroups[lastGatingGroupIndex + 1].Model.RoomLocationID;
                    }
                    else if (group.GatingGroupAssignmentState == Helpers.EGatingGroupAssignmentState.Unassigned)
                    {
                        nextGatingGroupID = gatingGroups.FirstOrDefault().Model.RoomLocationID;
                    }
                    AssignMembersToGatingGroup(nextGatingGroupID, channels);
                }
            }
        }
    }
    /// <summary>
    /// Reconciles a gating group view model with a member ID list on the UI thread. The counts
    /// decide the direction: fewer new IDs remove the missing ones, more new IDs add the extra
    /// ones, and equal counts change nothing.
    /// </summary>
    public void GatingGroupMemberMicChangedHandler(CLocationID gatingGroupID, List<CLocationID> newMemberIDs)
    {
        if (newMemberIDs == null) return;

        var group = _canvasVM.Model.Nodes.GetGatingGroup(gatingGroupID);
        if (group is FVLazyGatingGroupVM ggVM && group.Model is FVGatingGroupModel)
        {
            if (ggVM.MemberCount > newMemberIDs.Count)
            {
                // LocationIDComparer compares IDs by its own rules rather than by reference.
                // ToList fixes the difference before any member is removed.
                foreach (var memberID in ggVM.Model.MemberIDs.Except(newMemberIDs, new Helpers.LocationIDComparer()).ToList())
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        ggVM.RemoveMember(memberID);
                    });
                }
            }
            else if (ggVM.MemberCount < newMemberIDs.Count)
            {
                foreach (var memberID in newMemberIDs.Except(ggVM.Model.MemberIDs, new Helpers.LocationIDComparer()).ToList())
                {
                    IFVLazyObject ch = _canvasVM.Model.Nodes.GetChannel(memberID);
                    if (ch is FVLazyChannelVM channel)
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            ggVM.AddMember(channel);
                        });
                    }
                    else
                    {
                        // As in AssignMembersToGatingGroup, an ID that is not a top-level channel
                        // is looked up as a member channel. An ID that matches neither is not
                        // added.
                        ch = _canvasVM.Model.Nodes.GetMemberChannel(memberID);
                        if (ch is FVLazyChannelVM member)
                        {
                            Application.Current.Dispatcher.Invoke(() =>
                            {
                                ggVM.AddMember(member);
                            });
                        }
                    }
                }
            }
        }
    }

    public void ShowGatingGroupDialog(CLocationID gGroupId)
    {
        // Passes the group ID as the only payload, then returns the cursor to its normal state.
        NavigateTo(EViewType.GatingGroup, new object[] { gGroupId });
        _canvasVM.MouseCursorManager.SetState(EMouseCursorState.Normal);
    }

    /// <summary>
    /// Forwards only the gating group view to the canvas. Every other view type returns false
    /// without navigating.
    /// </summary>
    public bool NavigateTo(EViewType viewType, params object[] payload)
    {
        bool result = false;

        if (viewType == EViewType.GatingGroup)
        {
            result = _canvasVM.NavigateTo(viewType, payload);
        }

        return result;
    }
    #endregion

    #region [Transaction Methods]

    /// <summary>
    /// Removes the truth config that pairs each listed mic with each camera found under the gating
    /// group's stack location. The number of calls is cameras times mics.
    /// </summary>
    internal void RemoveCameraMatricesDependency(IEnumerable<CLocationID> micItemsToBeRemoved, CLocationID gatingGroupStackLocationID)
    {
        var cameras = _canvasVM.KernelManager.GetCamerasFromConfig(gatingGroupStackLocationID, _canvasVM.ConfigModel.Config);

        foreach (var cam in cameras)
        {
            foreach (var tempMic in micItemsToBeRemoved)
            {
                ConfigModel.RemoveTruthConfigsOfController(tempMic, cam.RoomLocationID, _canvasVM.KernelManager, BusinessManager.Manager);
            }
        }
    }

    /// <summary>
    /// Lets the context menu reuse the drag-end logic. UpdatedAssignedItemsByContextMenu sets
    /// IsValidAssigning to true, which EndAssigningGatingGroupMembers requires. The shadow dispose
    /// there is null-conditional, so no drag is needed. The root state is set before the assignment
    /// and reset after it.
    /// </summary>
    internal void RequestAddMemberToGatingGroup(CLocationID roomLocationID, List<IFVLazyObject> savedAllocatingItems)
    {
        if (roomLocationID == null) return;

        _canvasVM.CanvasStateManager.SetState(EFVRootState.AssigningGatingGroupMember, EFVUnitState.None);
        UpdatedAssignedItemsByContextMenu(savedAllocatingItems);
        EndAssigningGatingGroupMembers(roomLocationID);
        _canvasVM.CanvasStateManager.ResetFromState(EFVRootState.AssigningGatingGroupMember);
    }

    internal bool IsCameraAssignmentPending()
    {
        if (MembersReadyToAssigned is not null)
        {
            return MembersReadyToAssigned.Any(x => x is FVLazyCameraVM);
        }
        return false;
    }

    internal void ClearUpMembersReadyToAssigned()
    {
        MembersReadyToAssigned = null;
    }

    /// <summary>
    /// Stores the caller's list itself, so later changes the caller makes to that list are seen by
    /// IsCameraAssignmentPending.
    /// </summary>
    internal void SetMemberReadyToAssignGatingGroup(List<IFVLazyObject> channels)
    {
        if (channels is null)
        {
            throw new ArgumentNullException(nameof(channels));
        }

        MembersReadyToAssigned = channels;
    }

    #endregion
}
