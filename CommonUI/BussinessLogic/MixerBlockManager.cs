/*
 * Keeps mixer block connectors on the flow canvas in step with the mixer block data model, and
 * opens the mini matrix dialog. When a drag of connectors ends, the target and dragged connectors
 * are expanded through group membership into member IDs and a new order is built. That order is
 * applied to the view model by MixerBlockMemberIDsReorderedHandler and then sent to the data model
 * through SendCmdUpdateMxbMemberIDs. Connector change events compare the data model connectors
 * with the view model connectors and pass each added or removed channel to the add or remove
 * handler. OpeningMiniMatrixVM holds the most recently opened mini matrix, which
 * CheckAnalogTypeChangedInMiniMatrix edits while it is open. Most view model changes run through
 * the WPF dispatcher.
 */
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Controls;
using CommonUI.ViewModels;
using CommonUI.Views;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using BusinessModels;
using System.Collections.ObjectModel;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// Holds no canvas state of its own apart from the open mini matrix; nodes, routes, the config
    /// model, the route manager and the kernel manager all come from the CanvasVM passed to the
    /// constructor.
    /// </summary>
    internal class MixerBlockManager : SimpleViewModelBase
    {
        public MixerBlockManager(CanvasVM canvasVM)
        {
            CanvasVM = canvasVM;
        }
        private CanvasVM CanvasVM { get; }

        /// <summary>
        /// Holds a single entry while a mini matrix dialog is open. The key is the dialog's view
        /// model, and the value is true when the dialog was built from a mixer block and false when
        /// it was built from explicit input and output lists. It is replaced on each open and set
        /// to null when a dialog closes.
        /// </summary>
        private Dictionary<MiniMatrixVM, bool> OpeningMiniMatrixVM { get; set; }

        /// <summary>
        /// A group connector takes its group from the node of its first member line. The result is
        /// null for a plain connector, or when that node is not an FVLazyGroupVM.
        /// </summary>
        internal FVLazyGroupVM GetGroupNodeFromGroupConnector(FVMixerBlockConnectorVM connector)
        {
            if (connector.IsGroupConnector)
            {
                return connector.MemberLines.First().Node as FVLazyGroupVM;
            }
            return null;
        }

        /// <summary>
        /// Membership is tested with LocationIDComparer, not with default equality. A plain
        /// connector gives false because it has no linked group.
        /// </summary>
        private bool IsLinkedGroupOfMxbGroupConnectorContainMemberID(CLocationID needToCheckMemberID, FVMixerBlockConnectorVM groupConnector)
        {
            var thisGroup = GetGroupNodeFromGroupConnector(groupConnector);
            if (thisGroup != null)
            {
                if (thisGroup.MemberIDs.ToList().Contains(needToCheckMemberID, new LocationIDComparer()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Scans every connector on the same side of the same mixer block. Each group connector
        /// whose group lists this connector's node ID adds that group to ownerGroups. The caller's
        /// list is replaced by a new one on each call, so results from an earlier call are lost.
        /// </summary>
        private bool IsConnectorIsAnMemberConnector(FVMixerBlockConnectorVM connector, ref List<FVLazyGroupVM> ownerGroups)
        {
            List<FVMixerBlockConnectorVM> AllConnector = connector.MixerBlock.GetAllConnectors(connector.Side).ToList();
            ownerGroups = new List<FVLazyGroupVM>();
            foreach (var cnt in AllConnector.Where(c => c.IsGroupConnector).ToList())
            {
                if (IsLinkedGroupOfMxbGroupConnectorContainMemberID(connector.NodeRoomLocationID, cnt))
                {
                    // Looks up the first connector with the same node ID as the matching group
                    // connector, and resolves the group from that connector.
                    var group = AllConnector.FirstOrDefault(c => c.NodeRoomLocationID.Equals(cnt.NodeRoomLocationID));
                    ownerGroups.Add(GetGroupNodeFromGroupConnector(group));
                }
            }
            return ownerGroups.Any();
        }

        /// <summary>
        /// Turns dragged connectors into member IDs. A group connector contributes only those of
        /// its members that the mixer block side already lists, while a plain connector contributes
        /// its own ID unconditionally. For example, dragging group G {A, B, C} and plain D onto a
        /// side listing A, C and D gives [A, C, D]. The result is not sorted here; the caller
        /// orders it by the side's member order.
        /// </summary>
        private List<CLocationID> RefineDraggingConnectors(List<FVMixerBlockConnectorVM> draggingConnectors, List<CLocationID> mxbMemberIDs)
        {
            List<CLocationID> result = new List<CLocationID>();
            for (int i = 0; i < draggingConnectors.Count; i++)
            {
                if (draggingConnectors[i].IsGroupConnector)
                {
                    foreach (var memberID in GetGroupNodeFromGroupConnector(draggingConnectors[i]).MemberIDs.ToList())
                    {
                        if (mxbMemberIDs.Contains(memberID, new LocationIDComparer()))
                        {
                            result.Add(memberID);
                        }
                    }
                    continue;
                }
                else
                {
                    result.Add(draggingConnectors[i].NodeRoomLocationID);
                }
            }
            return result;
        }

        /// <summary>
        /// Collects, recursively, every connector tied to this one through group membership. The
        /// connector itself is always added. When needCheckBrotherMembers is false, nothing else is
        /// explored, because the loop body is skipped. The Contains checks made before each
        /// recursive call mean each connector is expanded at most once, which stops recursion on
        /// cyclic membership.
        /// </summary>
        private void GetAllRelatedMxbConnectors(FVMixerBlockConnectorVM connector, ref List<FVMixerBlockConnectorVM> allRelatedConnectors, bool needCheckBrotherMembers)
        {
            if (!allRelatedConnectors.Contains(connector))
            {
                allRelatedConnectors.Add(connector);
            }
            foreach (var child in connector.MemberLines)
            {
                if (needCheckBrotherMembers)
                {
                    // When the member line's node belongs to a group, the owner group's connector
                    // and every sibling member connector on the same side are pulled in.
                    if (child.Node.IsMember(out FVLazyGroupVM owner))
                    {
                        ObservableCollection<FVMixerBlockConnectorVM> childConnectors;
                        // The sibling connectors are looked up on the side given by the member
                        // line, not on the side of the starting connector.
                        if (child.MemberLineSide == EConnectorPosition.Left)
                        {
                            childConnectors = child.MixerBlock.LeftConnectors;
                        }
                        else
                        {
                            childConnectors = child.MixerBlock.RightConnectors;
                        }

                        var ownerConnector = childConnectors.FirstOrDefault(cnt => cnt.NodeRoomLocationID.Equals(owner.Model.RoomLocationID));
                        if (ownerConnector != null && !allRelatedConnectors.Contains(ownerConnector))
                        {
                            // The owner connector is only added, not expanded, because the call
                            // passes false.
                            GetAllRelatedMxbConnectors(ownerConnector, ref allRelatedConnectors, false);
                        }

                        List<CLocationID> brothersID = owner.MemberIDs.ToList();
                        foreach (var brother in childConnectors)
                        {
                            if (brothersID.Contains(brother.NodeRoomLocationID, new LocationIDComparer()) && !allRelatedConnectors.Contains(brother))
                            {
                                GetAllRelatedMxbConnectors(brother, ref allRelatedConnectors, true);
                            }
                        }
                    }
                    else if (child.Node is FVLazyGroupVM group)
                    {
                        List<CLocationID> subMember = group.MemberIDs.ToList();
                        ObservableCollection<FVMixerBlockConnectorVM> connectorList;
                        if (child.MemberLineSide == EConnectorPosition.Left)
                        {
                            connectorList = child.MixerBlock.LeftConnectors;
                        }
                        else
                        {
                            connectorList = child.MixerBlock.RightConnectors;
                        }
                        foreach (var subGroup in connectorList)
                        {
                            if (subGroup.IsGroupConnector)
                            {
                                FVNodeBaseVM subGroupNode = subGroup.MemberLines.FirstOrDefault().Node;
                                FVLazyGroupVM subLazyGroup = subGroupNode as FVLazyGroupVM;
                                if (subLazyGroup != null)
                                {
                                    // A sub-group is related when any member of this group appears
                                    // in its member IDs, so overlapping groups end up linked to
                                    // each other.
                                    if (subMember.Exists(groupMem => subLazyGroup.MemberIDs.Contains(groupMem, new LocationIDComparer())) && !allRelatedConnectors.Contains(subGroup))
                                    {
                                        GetAllRelatedMxbConnectors(subGroup, ref allRelatedConnectors, true);
                                    }
                                }

                            }
                            else
                            {
                                if (subMember.Contains(subGroup.NodeRoomLocationID, new LocationIDComparer()) && !allRelatedConnectors.Contains(subGroup))
                                {
                                    GetAllRelatedMxbConnectors(subGroup, ref allRelatedConnectors, true);
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Chooses the connector that a drop is anchored to. A plain connector that belongs to no
        /// group is returned unchanged. Otherwise every member ID of the groups tied to the target
        /// is gathered, kept only if the side lists it, and sorted by the side's order. A drag up
        /// then anchors on the first of these members and a drag down on the last. For example,
        /// with order [X, A, B, Y] and a target group G {A, B}, a drag up gives A's connector and a
        /// drag down gives B's.
        /// </summary>
        private FVMixerBlockConnectorVM RefineTargetConnector(FVMixerBlockConnectorVM targetConnector, List<CLocationID> mxbMemberIDs, bool isDragUp)
        {
            List<FVLazyGroupVM> childShareOwner = new List<FVLazyGroupVM>();
            List<CLocationID> allIDs = new List<CLocationID>();
            List<CLocationID> resultIDs = new List<CLocationID>();
            // The member check runs only for plain connectors, because of short-circuit
            // evaluation; a group connector always goes on to expansion.
            if (!targetConnector.IsGroupConnector && !IsConnectorIsAnMemberConnector(targetConnector, ref childShareOwner))
            {
                return targetConnector;
            }

            List<FVMixerBlockConnectorVM> allRelatedConnectors = new List<FVMixerBlockConnectorVM>();
            GetAllRelatedMxbConnectors(targetConnector, ref allRelatedConnectors, true);
            foreach (var allRelatedConnector in allRelatedConnectors)
            {
                if (allRelatedConnector.IsGroupConnector)
                {
                    allIDs.AddRange(GetGroupNodeFromGroupConnector(allRelatedConnector).MemberIDs.ToList());
                }
                else
                {
                    // childShareOwner is overwritten on each call, so it holds only the owner
                    // groups of the connector currently being looked at.
                    if (IsConnectorIsAnMemberConnector(allRelatedConnector, ref childShareOwner))
                    {
                        foreach (var shareOwner in childShareOwner)
                        {
                            allIDs.AddRange(shareOwner.MemberIDs.ToList());
                        }
                    }
                }
            }
            allIDs = allIDs.Distinct().ToList();

            // This filter uses LocationIDComparer both for membership in the side and to avoid
            // adding an ID twice.
            foreach (var id in allIDs)
            {
                if (mxbMemberIDs.Contains(id, new LocationIDComparer()) && !resultIDs.Contains(id, new LocationIDComparer()))
                {
                    resultIDs.Add(id);
                }
            }

            // Sorting by position in the side's member list puts the first and last entries at the
            // outer ends of the group's block of members.
            List<CLocationID> sortedTargetConnectorMemberIDs = resultIDs.OrderBy(x => mxbMemberIDs.IndexOf(x)).ToList();

            if (isDragUp)
            {
                // The anchor is the connector whose node ID equals the chosen member ID; the
                // result is null if no connector on the side matches.
                targetConnector = targetConnector.MixerBlock.GetAllConnectors(targetConnector.Side).FirstOrDefault(c => c.NodeRoomLocationID.Equals(sortedTargetConnectorMemberIDs.First()));
            }
            else
            {
                targetConnector = targetConnector.MixerBlock.GetAllConnectors(targetConnector.Side).FirstOrDefault(c => c.NodeRoomLocationID.Equals(sortedTargetConnectorMemberIDs.Last()));
            }
            return targetConnector;
        }

        /// <summary>
        /// Runs on the UI thread. Each new data model connector is pushed into the existing view
        /// model connector with the same connected ID, which then raises its dimension change. Data
        /// model connectors with no view model counterpart are skipped. Connector and member line
        /// points are then recalculated once.
        /// </summary>
        private void UpdateMxbConnectorDataModel(FVMixerBlockVM mxb, List<CMixerBlockConnector> newMxbConnetors, EConnectorPosition side)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                var orgConnectors = mxb.GetAllConnectors(side).ToList();
                var onGUIConnector = mxb.GetOnGUIConnectors(side);
                foreach (var cnt in newMxbConnetors)
                {
                    var subNodeCnt = orgConnectors.FirstOrDefault(c => c.NodeRoomLocationID.Equals(cnt.ConnectedRoomLocationID));
                    if (subNodeCnt != null)
                    {
                        subNodeCnt.UpdateDataModel(cnt);
                        subNodeCnt.OnConnectorFVDimensionChanged();
                    }
                }

                mxb.UpdateConnectorPoint();
                mxb.UpdateMemberLinePoints();
            });
        }

        /// <summary>
        /// Replaces both the real and the virtual member lists for the side with the new order,
        /// then rebuilds the list of displayed connectors in that order.
        /// </summary>
        private void MixerBlockMemberIDsReorderedHandler(FVMixerBlockVM mxb, List<CLocationID> newMxbMemberOrder, EConnectorPosition side)
        {
            if (side == EConnectorPosition.Left)
            {
                mxb.LeftMemberIDs.Clear();
                mxb.LeftMemberIDs.AddRange(newMxbMemberOrder);
                mxb.VirtualLeftMemberIDs.Clear();
                mxb.VirtualLeftMemberIDs.AddRange(newMxbMemberOrder);
            }
            else if (side == EConnectorPosition.Right)
            {
                mxb.RightMemberIDs.Clear();
                mxb.RightMemberIDs.AddRange(newMxbMemberOrder);
                mxb.VirtualRightMemberIDs.Clear();
                mxb.VirtualRightMemberIDs.AddRange(newMxbMemberOrder);
            }

            List<FVMixerBlockConnectorVM> allConnectors = mxb.GetAllConnectors(side).ToList();
            var onGUIConnector = mxb.GetOnGUIConnectors(side);
            onGUIConnector.Clear();
            foreach (var memberID in newMxbMemberOrder)
            {
                // Only connectors with CanDisplay set are placed on the canvas for a member ID.
                var connector = allConnectors.FirstOrDefault(c => c.NodeRoomLocationID.Equals(memberID) && c.CanDisplay);
                if (connector != null)
                {
                    onGUIConnector.Add(connector);
                }
                else
                {
                    var memberIDInGroups = allConnectors.Where(c => c.IsGroupConnector).ToList();
                    foreach (var cnt in memberIDInGroups)
                    {
                        if (IsLinkedGroupOfMxbGroupConnectorContainMemberID(memberID, cnt))
                        {
                            foreach (var linkedCnt in allConnectors.Where(c => c.NodeRoomLocationID.Equals(cnt.NodeRoomLocationID) && c.CanDisplay).ToList())
                            {
                                if (!onGUIConnector.Contains(linkedCnt))
                                {
                                    onGUIConnector.Add(linkedCnt);
                                }
                            }
                        }
                    }
                }

            }

            // Positions are recalculated after the displayed list is rebuilt, so that points
            // follow the new order.
            mxb.UpdateConnectorPoint();
            mxb.UpdateMemberLinePoints();
        }

        /// <summary>
        /// Builds the mini matrix from explicit input and output ID arrays plus a header. EnterView
        /// is called before the dialog is returned to RecordDialogChange. The dialog is registered
        /// with the flag false, which lets CheckAnalogTypeChangedInMiniMatrix add channels to its
        /// lists.
        /// </summary>
        private void ShowMiniMatrix(List<CLocationID> inputLocationIDs, List<CLocationID> outputLocationIDs, string miniMatrixHeader = "")
        {
            CanvasVM.ConfigModel.RecordDialogChange(() =>
            {
                var miniMatrixDlg = new MiniMatrixDlg();
                MiniMatrixVM miniMatrixVM = new MiniMatrixVM(CanvasVM.ConfigModel, inputLocationIDs.ToArray(), outputLocationIDs.ToArray(), miniMatrixHeader);
                miniMatrixDlg.DataContext = miniMatrixVM;
                miniMatrixDlg.Owner = Application.Current.MainWindow;
                miniMatrixVM.EnterView();
                OpeningMiniMatrixVM = new Dictionary<MiniMatrixVM, bool>();
                OpeningMiniMatrixVM.Add(miniMatrixVM, false);
                // On close, the view model is disposed and the open mini matrix registration is
                // cleared.
                miniMatrixDlg.Closed += (s, e) =>
                {
                    miniMatrixVM.Dispose();
                    OpeningMiniMatrixVM = null;
                };
                return miniMatrixDlg;
            }, true);
        }

        /// <summary>
        /// Same as the list variant, but the view model is built from a mixer block and registered
        /// with the flag true. In this mode analog type changes only remove channels from the
        /// lists; they never add them.
        /// </summary>
        private void ShowMiniMatrix(CMixerBlock cMixerBlock)
        {
            CanvasVM.ConfigModel.RecordDialogChange(() =>
            {
                var miniMatrixDlg = new MiniMatrixDlg();
                MiniMatrixVM miniMatrixVM = new MiniMatrixVM(CanvasVM.ConfigModel, cMixerBlock);
                miniMatrixDlg.DataContext = miniMatrixVM;
                miniMatrixDlg.Owner = Application.Current.MainWindow;
                miniMatrixVM.EnterView();
                OpeningMiniMatrixVM = new Dictionary<MiniMatrixVM, bool>();
                OpeningMiniMatrixVM.Add(miniMatrixVM, true);
                miniMatrixDlg.Closed += (s, e) =>
                {
                    miniMatrixVM.Dispose();
                    OpeningMiniMatrixVM = null;
                };
                return miniMatrixDlg;
            }, true);
        }

        /// <summary>
        /// Clamps Y to a band 20 units inside the block's top and bottom. For example, with Top 100
        /// and Bottom 300, a Y of 105 becomes 120, 290 becomes 280, and 200 is unchanged. If the
        /// bound is shorter than 40, the top check wins.
        /// </summary>
        internal double CorrectConnectorPointY(FVMixerBlockVM mxb, double pureY)
        {
            if (pureY < mxb.Bound.Top + 20)
            {
                pureY = mxb.Bound.Top + 20;
            }
            else if (pureY > mxb.Bound.Bottom - 20)
            {
                pureY = mxb.Bound.Bottom - 20;
            }
            return pureY;
        }

        /// <summary>
        /// Does nothing when no mini matrix is open. Otherwise it fixes the open matrix's lists
        /// after a channel's analog type changes. Left holds inputs and right holds outputs, so a
        /// channel that becomes an analog input is taken off the right list, and one that becomes
        /// an analog output is taken off the left list. Only a matrix opened from explicit lists
        /// also adds the channel to the correct side. Any other object type only marks the assets
        /// as changed.
        /// </summary>
        internal void CheckAnalogTypeChangedInMiniMatrix(FVLazyChannelVM analogChangedChannel)
        {
            if (OpeningMiniMatrixVM != null)
            {
                // The dictionary has at most one entry, so FirstOrDefault returns the open matrix.
                var leftCLocations = OpeningMiniMatrixVM.FirstOrDefault().Key.MatrixVM.MatrixModel.MixerBlockModel.DataModel.LeftRoomLocationIDs.ToList();
                var rigthtCLocations = OpeningMiniMatrixVM.FirstOrDefault().Key.MatrixVM.MatrixModel.MixerBlockModel.DataModel.RightRoomLocationIDs.ToList();

                if (analogChangedChannel.FVObjectType == EFVObjectType.AnalogInput)
                {
                    if (rigthtCLocations.Contains(analogChangedChannel.Model.RoomLocationID, new LocationIDComparer()))
                    {
                        rigthtCLocations.Remove(analogChangedChannel.Model.RoomLocationID);
                        OpeningMiniMatrixVM.FirstOrDefault().Key.MatrixVM.MatrixModel.MixerBlockModel.DataModel.RightRoomLocationIDs = rigthtCLocations.ToArray();
                    }

                    if (!OpeningMiniMatrixVM.FirstOrDefault().Value)
                    {
                        if (!leftCLocations.Contains(analogChangedChannel.Model.RoomLocationID, new LocationIDComparer()))
                        {
                            leftCLocations.Add(analogChangedChannel.Model.RoomLocationID);
                            OpeningMiniMatrixVM.FirstOrDefault().Key.MatrixVM.MatrixModel.MixerBlockModel.DataModel.LeftRoomLocationIDs = leftCLocations.ToArray();
                        }
                    }

                }
                else if (analogChangedChannel.FVObjectType == EFVObjectType.AnalogOutput)
                {
                    if (leftCLocations.Contains(analogChangedChannel.Model.RoomLocationID, new LocationIDComparer()))
                    {
                        leftCLocations.Remove(analogChangedChannel.Model.RoomLocationID);
                        OpeningMiniMatrixVM.FirstOrDefault().Key.MatrixVM.MatrixModel.MixerBlockModel.DataModel.LeftRoomLocationIDs = leftCLocations.ToArray();
                    }

                    if (!OpeningMiniMatrixVM.FirstOrDefault().Value)
                    {
                        if (!rigthtCLocations.Contains(analogChangedChannel.Model.RoomLocationID, new LocationIDComparer()))
                        {
                            rigthtCLocations.Add(analogChangedChannel.Model.RoomLocationID);
                            OpeningMiniMatrixVM.FirstOrDefault().Key.MatrixVM.MatrixModel.MixerBlockModel.DataModel.RightRoomLocationIDs = rigthtCLocations.ToArray();
                        }
                    }
                }
                // AssetsChanged is set for every call while a matrix is open, even when neither
                // list changed.
                OpeningMiniMatrixVM.FirstOrDefault().Key.MatrixVM.MatrixModel.AssetsChanged = true;
            }
        }

        /// <summary>
        /// Inserts a channel into the virtual member list next to the nearest group sibling already
        /// in that list, so group order is kept. The nearest earlier sibling wins, with the channel
        /// placed right after it. Failing that, the nearest later sibling is used, with the channel
        /// placed right before it. With no sibling present, or no owner group, the channel is
        /// appended. For example, group [A, B, C, D], channel C and list [X, B, Y] give [X, B, C,
        /// Y].
        /// </summary>
        internal void RequestAddMemberToMixerBlock(ref List<CLocationID> virtualMembersList, FVMixerBlockVM mixerBlockVM, FVLazyChannelVM channelVM, EConnectorPosition side)
        {
            var group = channelVM.Owner;
            if (group != null)
            {
                int index = group.MemberIDs.IndexOf(channelVM.Model.RoomLocationID);

                int beforeSameConnector = -1;
                for (int i = index - 1; i >= 0; i--)
                {
                    if (virtualMembersList.Contains(group.MemberIDs[i], new LocationIDComparer()))
                    {
                        beforeSameConnector = i;
                        break;
                    }
                }

                int afterSameConnector = -1;
                for (int i = index + 1; i < group.MemberIDs.Count; i++)
                {
                    if (virtualMembersList.Contains(group.MemberIDs[i], new LocationIDComparer()))
                    {
                        afterSameConnector = i;
                        break;
                    }
                }

                if (beforeSameConnector != -1)
                {
                    var connector = group.MemberIDs[beforeSameConnector];
                    int insertIndex = virtualMembersList.IndexOf(connector);
                    virtualMembersList.Insert(insertIndex + 1, channelVM.Model.RoomLocationID);
                }
                else if (afterSameConnector != -1)
                {
                    var connector = group.MemberIDs[afterSameConnector];
                    int insertIndex = virtualMembersList.IndexOf(connector);
                    if ((insertIndex - 1) < 0)
                    {
                        virtualMembersList.Insert(0, channelVM.Model.RoomLocationID);
                    }
                    else
                    {
                        virtualMembersList.Insert(insertIndex, channelVM.Model.RoomLocationID);
                    }
                }
                else
                {
                    virtualMembersList.Add(channelVM.Model.RoomLocationID);
                }
            }
            else
            {
                virtualMembersList.Add(channelVM.Model.RoomLocationID);
            }
        }

        /// <summary>
        /// Reconciles one side's view model connectors with the data model, on the UI thread. Only
        /// a change in count triggers per-connector work. If the data model has fewer connectors,
        /// the missing ones are removed; if it has more, the new ones are added. Equal counts skip
        /// both branches and the connector data update. Member lists, the thumbnail, the UI and the
        /// quad tree index are then refreshed in every case.
        /// </summary>
        internal void Mxb_MixerBlockConnectorsChangedEvt(FVMixerBlockVM mxb, EConnectorPosition side)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                var mxbModelRefNode = (CMixerBlock)mxb.Model.RefNode;
                var newConnectors = side == EConnectorPosition.Left ? mxbModelRefNode.LeftMixerBlockConnector.ToList() : mxbModelRefNode.RightMixerBlockConnector.ToList();
                var currentConnectors = side == EConnectorPosition.Left ? mxb.AllLeftConnectors.Select(c => c.Model.RefNode as CMixerBlockConnector).ToList() : mxb.AllRightConnectors.Select(c => c.Model.RefNode as CMixerBlockConnector).ToList();

                if (currentConnectors.Count > newConnectors.Count)
                {
                    // Removed connectors are found by connected ID and snapshotted with ToList
                    // before the remove handlers change the view model connectors.
                    foreach (var curCnt in currentConnectors.Where(curCnt => !newConnectors.Any(newCnt => newCnt.ConnectedRoomLocationID.Equals(curCnt.ConnectedRoomLocationID))).ToList())
                    {
                        // Group IDs are skipped: a connector whose ID resolves to an FVLazyGroupVM
                        // gets no member line handling.
                        if (FVNodeExtension.GetObjectByRoomLocationID(CanvasVM.Model.Nodes, curCnt.ConnectedRoomLocationID) as FVLazyGroupVM != null)
                        { continue; }

                        // A channel may appear on the canvas more than once, so each of its
                        // instances has its own member line removed.
                        foreach (var removedCnt in FVNodeExtension.GetAllChannelInstancesByRoomLocationID(CanvasVM.Model.Nodes, curCnt.ConnectedRoomLocationID).Cast<FVLazyChannelVM>().ToList())
                        {
                            MixerBlockMemberConnectorRemovedHandler(mxb, removedCnt, side);
                        }
                    }
                    UpdateMxbConnectorDataModel(mxb, newConnectors, side);
                }
                else if (currentConnectors.Count < newConnectors.Count)
                {
                    foreach (var newCnt in newConnectors.Where(newCnt => !currentConnectors.Any(curCnt => curCnt.ConnectedRoomLocationID.Equals(newCnt.ConnectedRoomLocationID))))
                    {
                        //If the new added connector is group, don't do anything.
                        if (FVNodeExtension.GetObjectByRoomLocationID(CanvasVM.Model.Nodes, newCnt.ConnectedRoomLocationID) as FVLazyGroupVM != null)
                        { continue; }

                        // Each canvas instance of the added channel gets its own member line
                        // through the add handler.
                        foreach (var addedCnt in FVNodeExtension.GetAllChannelInstancesByRoomLocationID(CanvasVM.Model.Nodes, newCnt.ConnectedRoomLocationID).Cast<FVLazyChannelVM>().ToList())
                        {
                            MixerBlockConnectorAddedHandler(newCnt, mxb, addedCnt, side);
                        }
                    }
                    UpdateMxbConnectorDataModel(mxb, newConnectors, side);
                }

                if (side == EConnectorPosition.Left)
                {
                    // Both the real and the virtual member lists are reset to new lists built from
                    // the data model's IDs, so any virtual ordering is dropped.
                    mxb.Model.LeftMemberIDs = new List<CLocationID>(mxbModelRefNode.LeftRoomLocationIDs);
                    mxb.Model.VirtualLeftMemberIDs = new List<CLocationID>(mxbModelRefNode.LeftRoomLocationIDs);
                }
                else if (side == EConnectorPosition.Right)
                {
                    mxb.Model.RightMemberIDs = new List<CLocationID>(mxbModelRefNode.RightRoomLocationIDs);
                    mxb.Model.VirtualRightMemberIDs = new List<CLocationID>(mxbModelRefNode.RightRoomLocationIDs);
                }
                mxb.UpdateThumbnail(null, mxb.Bound);
                mxb.RefreshUI();
                CanvasVM.ReIndexQuadTreeNode();
            });
            
        }

        internal void Mxb_MixerBlockMemberIDsChangedEvt(FVMixerBlockVM mxb, EConnectorPosition side)
        {
        }

        /// <summary>
        /// Runs on the UI thread at Normal priority. A left side member line runs from channel to
        /// mixer block, and a right side one from mixer block to channel. If the block already has
        /// a connector for the channel, the new line is attached to it. Otherwise a new connector
        /// is created with the line, added to the block and registered as a canvas node. The line
        /// is always added to the canvas routes.
        /// </summary>
        internal void MixerBlockConnectorAddedHandler(CMixerBlockConnector dataModelCnt, FVMixerBlockVM mxb, FVLazyChannelVM toBeAddedChannel, EConnectorPosition side)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                var currentConnectors = side == EConnectorPosition.Left ? mxb.AllLeftConnectors : mxb.AllRightConnectors;
                FlowRouteMemberLineVM memberLine = null;
                if (side == EConnectorPosition.Left)
                {
                    memberLine = FVResourceInitializer.CreateMemberLineChannelToMxb(toBeAddedChannel, mxb, CanvasVM.ConfigModel.Config);
                }
                else
                {
                    memberLine = FVResourceInitializer.CreateMemberLineMxbToChannel(mxb, toBeAddedChannel, CanvasVM.ConfigModel.Config);
                }
                var sameConnector = currentConnectors.FirstOrDefault(cnt => cnt.NodeRoomLocationID.Equals(toBeAddedChannel.Model.RoomLocationID));
                if (sameConnector != null)
                {
                    sameConnector.MemberLines.Add(memberLine);
                }
                else
                {
                    FVMixerBlockConnectorVM toBeAddedConnectorMxb = FVResourceInitializer.CreateConnectorMixerBlock(dataModelCnt, CanvasVM, mxb, toBeAddedChannel.Model.RoomLocationID, side, memberLine, false);
                    mxb.AddConnector(toBeAddedConnectorMxb, side, false, true);
                    CanvasVM.Model.Nodes.Add(toBeAddedConnectorMxb);
                }
                CanvasVM.Model.Routes.Add(memberLine);
                // Group routing is generated only when the route manager allows a group route
                // between this channel and block.
                if (CanvasVM.RouteManager.AbleToCreateRouteGroupMixerBlock(toBeAddedChannel, mxb))
                {
                    //The new member line group is not in sync with current ui therefore should do a initial route for it.
                    CanvasVM.RouteManager.GenerateGroupMemberLine(toBeAddedChannel, mxb, memberLine, side);
                }

                toBeAddedChannel.UpdateVisual();
                mxb.Model.UpdateObjectSkeleton();
                mxb.RefreshUI();
            }, System.Windows.Threading.DispatcherPriority.Normal);
        }

        /// <summary>
        /// Does nothing when the block has no connector for this channel on the side. Otherwise
        /// each member line is unrouted and removed from the connector and the canvas routes, and
        /// the block is asked to remove the channel's connector. Connector positions and the
        /// skeleton are recalculated once after all lines are handled.
        /// </summary>
        internal void MixerBlockMemberConnectorRemovedHandler(FVMixerBlockVM mxb, FVLazyChannelVM toBeRemovedChannel, EConnectorPosition side)
        {
            FVMixerBlockConnectorVM toBeRemovedConnector = mxb.GetRelatedConnector(toBeRemovedChannel, side);
            if (toBeRemovedConnector != null)
            {
                // ToList snapshots the lines because the loop removes them from the same
                // collection.
                foreach (var mbl in toBeRemovedConnector.MemberLines.ToList())
                {
                    var memberLine = mbl as FlowRouteMemberLineVM;
                    if (memberLine != null)
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            CanvasVM.RouteManager.UpdateGroupMemberLine(mbl.Node as FVLazyChannelVM, mxb, memberLine, false);
                            memberLine.Select(false);
                            memberLine.UnRoute();
                            if (toBeRemovedConnector != null && toBeRemovedConnector.MemberLines != null)
                            {
                                toBeRemovedConnector.MemberLines.Remove(memberLine);
                                var removedConnectorMxb = mxb.RemoveConnector(toBeRemovedChannel.Model.RoomLocationID, side, true, false);
                                // RemoveConnector can return null, so only a connector it actually
                                // returns is taken off the canvas nodes.
                                if (removedConnectorMxb != null)
                                {
                                    CanvasVM.Model.Nodes.Remove(removedConnectorMxb);
                                }
                            }
                            CanvasVM.Model.Routes.Remove(memberLine);
                            toBeRemovedChannel.UpdateVisual();
                        });

                    }
                }
                Application.Current.Dispatcher.Invoke(() =>
                {
                    mxb.UpdateConnectorPoint();
                    mxb.UpdateMemberLinePoints();
                    mxb.Model.UpdateObjectSkeleton();
                    mxb.RefreshUI();
                });
                
            }
        }

        /// <summary>
        /// Does nothing when no mixer block has this ID. The left update runs before the right one.
        /// Both share previousRefreshTime and mxbDataModel by reference, so the right update starts
        /// from the result of the left one. A side is sent only when its flag is set and its list
        /// is non-null.
        /// </summary>
        internal void SendCmdUpdateMxbMemberIDs(List<CLocationID> newLeftMemberIDs, List<CLocationID> newRightMemberIDs, CLocationID mxbID, bool updateLeft, bool updateRight)
        {
            double previousRefreshTime = 0;
            var mxb = CanvasVM.Model.Nodes.GetMixerBlock(mxbID);
            if (mxb != null)
            {
                CMixerBlock mxbDataModel = new CMixerBlock(mxb.DataModel);

                if (updateLeft && newLeftMemberIDs != null)
                {
                    ConfigModel.UpdateMixerBlockMembers(newLeftMemberIDs, true, true, BusinessManager.Manager, out List<CSetValueObjectPropertyCmd> syncCmds, ref previousRefreshTime, ref mxbDataModel);
                }
                if (updateRight && newRightMemberIDs != null)
                {
                    ConfigModel.UpdateMixerBlockMembers(newRightMemberIDs, false, true, BusinessManager.Manager, out List<CSetValueObjectPropertyCmd> syncCmds, ref previousRefreshTime, ref mxbDataModel);
                }
            }
        }

        /// <summary>
        /// Ends a reorder drag. Dropping onto one of the dragged connectors is ignored. The target
        /// is refined to a member anchor, and the dragged IDs are expanded and sorted in the side's
        /// current order. They are then removed from the order and reinserted before the anchor on
        /// a drag up, or after it on a drag down. For example, order [A, B, C, D] with A dropped
        /// down onto C gives [B, C, A, D], and dropped up gives [B, A, C, D].
        /// </summary>
        internal void EndDraggingMxbConnector(List<FVMixerBlockConnectorVM> draggingConnectors, FVMixerBlockConnectorVM targetConnector, bool isDragUp)
        {
            if (draggingConnectors.Contains(targetConnector))
            {
                return;
            }

            EConnectorPosition side = targetConnector.Side;
            FVMixerBlockVM targetMxb = targetConnector.MixerBlock;
            List<FVMixerBlockConnectorVM> targetMxbConnectorList = targetMxb.GetOnGUIConnectors(side).ToList();
            List<CLocationID> mxbMemberIDsInOrder = targetMxb.GetMemberIDs(side).ToList();

            targetConnector = RefineTargetConnector(targetConnector, mxbMemberIDsInOrder, isDragUp);

            List<CLocationID> draggingConnectorMemberIDsInOrder = RefineDraggingConnectors(draggingConnectors, mxbMemberIDsInOrder).OrderBy(x => mxbMemberIDsInOrder.IndexOf(x)).ToList();

            //remove and insert
            foreach (var cntID in draggingConnectorMemberIDsInOrder.ToList())
            {
                // A dragged ID equal to the anchor stays in place as the anchor and is dropped
                // from the list being moved.
                if (cntID.Equals(targetConnector.NodeRoomLocationID))
                {
                    //This connector is the target connector
                    draggingConnectorMemberIDsInOrder.Remove(cntID);
                }
                else if (mxbMemberIDsInOrder.Contains(cntID, new LocationIDComparer()))
                {
                    mxbMemberIDsInOrder.Remove(cntID);
                }
            }

            int targetIndex = mxbMemberIDsInOrder.IndexOf(targetConnector.NodeRoomLocationID);
            List<CLocationID> newMxbMemberIDs = new List<CLocationID>(mxbMemberIDsInOrder);

            //When dragging down, insert after the target connector.
            if (!isDragUp)
            {
                targetIndex++;
            }
            // Keeps the insert index no larger than the list length, which InsertRange accepts as
            // appending.
            if (targetIndex > mxbMemberIDsInOrder.Count) 
            {
                targetIndex = mxbMemberIDsInOrder.Count;
            }
            //Insert the dragging connectors to proper position
            newMxbMemberIDs.InsertRange(targetIndex, draggingConnectorMemberIDsInOrder);
            // The view model is updated and a command is sent only when the new order differs from
            // the current one, and only for the dragged side.
            var oldMemberIDs = targetMxb.GetMemberIDs(side).ToList();
            if (!CanvasExtension.AreTwoListCLocationIDEquals(newMxbMemberIDs, oldMemberIDs))
            {
                MixerBlockMemberIDsReorderedHandler(targetMxb, newMxbMemberIDs, side);
                bool isLeft = side == EConnectorPosition.Left;
                SendCmdUpdateMxbMemberIDs(isLeft ? newMxbMemberIDs : null, isLeft ? null : newMxbMemberIDs, targetMxb.Model.RoomLocationID, isLeft, !isLeft);
            }
        }

        /// <summary>
        /// Ends a drag that moves connectors vertically, sending every change inside one bulk
        /// transaction. The Y values of displayed connectors that were not dragged are collected
        /// first. Each dragged connector's drop Y, taken relative to the block and rounded to 2
        /// places, is clamped 20 units inside the block. It is then pushed clear of any occupied Y
        /// closer than 10 units, and its final Y is recorded so later dragged connectors avoid it
        /// too.
        /// </summary>
        internal void EndDraggingMxbConnector(Dictionary<FVMixerBlockConnectorVM, DropShadow> draggingConnectors)
        {
            if (draggingConnectors.Any())
            {
                var transaction = CanvasVM.KernelManager.GetNewTransaction();
                var curSide = draggingConnectors.First().Key.Side;
                var curMxb = draggingConnectors.First().Key.MixerBlock;
                var dataModelCnt = curMxb.Model.RefNode as CMixerBlock;
                // This first value is always overwritten by the side check below.
                CMixerBlockConnector[] targetCnts = dataModelCnt.RightMixerBlockConnector;
                if (curSide == EConnectorPosition.Left)
                {
                    targetCnts = dataModelCnt.LeftMixerBlockConnector;
                }
                else
                {
                    targetCnts = dataModelCnt.RightMixerBlockConnector;
                }

                List<decimal> ypositions = new List<decimal>();
                foreach (var cnt in targetCnts.ToList())
                {
                    if (!draggingConnectors.Any(c => c.Key.NodeRoomLocationID.Equals(cnt.ConnectedRoomLocationID))
                        && curMxb.GetOnGUIConnectors(curSide).FirstOrDefault(c => c.NodeRoomLocationID.Equals(cnt.ConnectedRoomLocationID)) != null)
                    {
                        ypositions.Add(cnt.FVDimension.Y);
                    }
                }

                var updatedDataModelCnt = targetCnts.ToList();
                
                foreach (var item in draggingConnectors)
                {
                    var connector = item.Key;
                    var dropShadow = item.Value;
                    var modelCnt = updatedDataModelCnt.FirstOrDefault(cnt => cnt.ConnectedRoomLocationID.Equals(connector.NodeRoomLocationID));
                    CFVDimension cfvDimen = new CFVDimension(modelCnt.FVDimension);
                    // Y is measured from the block's top, so it is comparable with the connectors'
                    // stored FVDimension Y.
                    decimal nextY = (decimal)Math.Round(dropShadow.ObjBound.BodyBound.Y - curMxb.Bound.Y, 2);
                    if (IsOverBottomOfMixerBlock(nextY, dataModelCnt))
                    {
                        nextY = dataModelCnt.FVDimensions[0].Height- 20;
                    }
                    else if (IsOverTopOfMixerBlock(nextY, dataModelCnt))
                    {
                        nextY = 20;
                    }

                    // Walking ascending lets one push cascade into the next. For example, with
                    // occupied [50, 62], a drop at 55 overlaps 50 and moves to 65, which overlaps
                    // 62 and moves to 77.
                    foreach (var y in ypositions.OrderBy(x => x).ToList())
                    {
                        bool isOverlay = (nextY <= y + 10) && (y <= nextY + 10);
                        if (isOverlay)
                        {
                            nextY = y + 10+5;
                        }
                    }

                    // If the pushes ran past the bottom margin, Y restarts at the bottom limit and
                    // is pushed upward instead. For example, with height 100 and occupied [78], a
                    // drop at 75 is pushed to 93, clamped to 80, and then moved up to 63.
                    if (nextY>=dataModelCnt.FVDimensions[0].Height - 20)
                    {
                        nextY= dataModelCnt.FVDimensions[0].Height - 20;

                        foreach (var y in ypositions.OrderByDescending(x => x).ToList())
                        {
                            bool isOverlay = (nextY <= y + 10) && (y <= nextY + 10);
                            if (isOverlay)
                            {
                                nextY = y - 10 - 5;
                            }
                        }

                    }

                    // An out-of-range result sends no command, but the raw drop Y is still
                    // recorded as occupied.
                    if (IsInValidRangeOfMixerBlock(nextY, dataModelCnt))
                    {
                        cfvDimen.Y = nextY;
                        if (modelCnt != null)
                        {
                            CSetValueObjectPropertyCmd setCmd = new CSetValueObjectPropertyCmd()
                            {
                                RoomLocationID = modelCnt.RoomLocationID,
                                PropertyName = "FVDimension",
                                ObjectData = cfvDimen
                            };
                            BusinessManager.Manager.SendCommand(setCmd);
                        }
                        ypositions.Add(nextY);
                    }
                    else
                    {
                        ypositions.Add((decimal)Math.Round(dropShadow.ObjBound.BodyBound.Y - curMxb.Bound.Y, 2));
                    }
                }

                // The transaction is stopped after all connectors are handled, even when no
                // command was sent.
                CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(transaction);
            }
        }

        /// <summary>
        /// The margins are 20 units from the top and from the bottom, where the bottom is the
        /// height of the block's first FVDimension.
        /// </summary>
        private bool IsOverTopOfMixerBlock(decimal pos, CMixerBlock mxb)
        {
            return pos <= 20;
        }

        private bool IsOverBottomOfMixerBlock(decimal pos, CMixerBlock mxb)
        {
            return pos >= (mxb.FVDimensions[0].Height - 20);
        }
        /// <summary>
        /// Both ends are inclusive, so Y values of exactly 20 and exactly height minus 20 are
        /// accepted.
        /// </summary>
        private bool IsInValidRangeOfMixerBlock(decimal pos, CMixerBlock mxb)
        {
            return (pos >= 20 && pos <= mxb.FVDimensions[0].Height - 20);
        }

        /// <summary>
        /// Builds the lists for a mini matrix from the data model members. Before each member, the
        /// ID of every group whose group connector contains it is added once, and then the member
        /// itself is added once. For example, left members [A, B, C] with group G {A, B} give [G,
        /// A, B, C]. The dialog opens in mixer block mode on a new CMixerBlock that carries the
        /// block's name and room location ID.
        /// </summary>
        internal void RequestShowMiniMatrix(FVMixerBlockVM mxb)
        {
            var leftLocationIDs = new List<CLocationID>();
            var rightLocationIDs = new List<CLocationID>();

            foreach (var item in ((CMixerBlock)mxb.Model.RefNode).LeftRoomLocationIDs.ToList())
            {
                foreach (var connector in mxb.AllLeftConnectors.ToList())
                {
                    if (connector != null && connector.MemberLines != null && connector.IsGroupConnector)
                    {
                        if (IsLinkedGroupOfMxbGroupConnectorContainMemberID(item, connector))
                        {
                            if (!leftLocationIDs.Contains(GetGroupNodeFromGroupConnector(connector).Model.RoomLocationID, new LocationIDComparer()))
                            {
                                leftLocationIDs.Add(GetGroupNodeFromGroupConnector(connector).Model.RoomLocationID);
                            }
                        }
                    }
                }
                if (!leftLocationIDs.Contains(item, new LocationIDComparer()))
                {
                    leftLocationIDs.Add(item);
                }

            }

            foreach (var item in ((CMixerBlock)mxb.Model.RefNode).RightRoomLocationIDs.ToList())
            {
                foreach (var connector in mxb.AllRightConnectors.ToList())
                {
                    if (connector != null && connector.MemberLines != null && connector.IsGroupConnector)
                    {
                        if (IsLinkedGroupOfMxbGroupConnectorContainMemberID(item, connector))
                        {
                            if (!rightLocationIDs.Contains(GetGroupNodeFromGroupConnector(connector).Model.RoomLocationID, new LocationIDComparer()))
                            {
                                rightLocationIDs.Add(GetGroupNodeFromGroupConnector(connector).Model.RoomLocationID);
                            }
                        }
                    }
                }
                if (!rightLocationIDs.Contains(item, new LocationIDComparer()))
                {
                    rightLocationIDs.Add(item);
                }

            }

            CMixerBlock cMixerBlock = new CMixerBlock()
            {
                Name = mxb.Name,
                LeftRoomLocationIDs = leftLocationIDs.ToArray(),
                RightRoomLocationIDs = rightLocationIDs.ToArray(),
                RoomLocationID = mxb.Model.RoomLocationID
            };
            ShowMiniMatrix(cMixerBlock);
        }

        internal void RequestShowMiniMatrix(List<CLocationID> inputLocationIDs, List<CLocationID> outputLocationIDs, string miniMatrixHeader="")
        {
            ShowMiniMatrix(inputLocationIDs, outputLocationIDs, miniMatrixHeader);
        }

        /// <summary>
        /// Sends a dimension update only when the view model's position or body size differs from
        /// the first stored FVDimension. X and Y are rounded to 2 places, while width and height
        /// are sent unrounded.
        /// </summary>
        internal void UpdateMxbVisual(FVMixerBlockVM mxbVM)
        {
            bool shouldSendSetValue = false;
            if (mxbVM.Model.X != (double)((CMixerBlock)mxbVM.Model.RefNode).FVDimensions[0].X
                || mxbVM.Model.Y != (double)((CMixerBlock)mxbVM.Model.RefNode).FVDimensions[0].Y
                || mxbVM.Model.Skeleton.BodyBound.Width != (double)((CMixerBlock)mxbVM.Model.RefNode).FVDimensions[0].Width
                || mxbVM.Model.Skeleton.BodyBound.Height != (double)((CMixerBlock)mxbVM.Model.RefNode).FVDimensions[0].Height)
            {
                shouldSendSetValue = true;
            }
            if (shouldSendSetValue)
            {
                var updatedDimensions = new List<CFVDimension>();
                CFVDimension fvDimension = new CFVDimension()
                {
                    X = Math.Round((decimal)mxbVM.Model.X, 2),
                    Y = Math.Round((decimal)mxbVM.Model.Y, 2),
                    Width = (decimal)mxbVM.Model.Skeleton.BodyBound.Width,
                    Height = (decimal)mxbVM.Model.Skeleton.BodyBound.Height
                };
                updatedDimensions.Add(fvDimension);
                ConfigModel.UpdateObjectFVDimensionByRoomLocation(mxbVM.Model.RoomLocationID, updatedDimensions.ToArray(), BusinessManager.Manager);
            }
        }
    }
}
