/*
 * Turns kernel allocation notifications into canvas view-models, and prepares allocation resources
 * and their drop shadows. AssetAllocatedHandler branches on the runtime type of the allocated
 * object. It builds the matching node through FVResourceInitializer on the UI dispatcher and adds
 * it to CanvasVM.Model.Nodes. For channels, the branch taken depends on
 * _resources.CurrentAllocationProcess, which SetAllocationProcess sets and
 * CleanUpAllocationProcessResources resets. CreateResouceByContextMenu turns a right-click payload
 * into an AllocatableResource for InitResource. The drop shadow generators walk
 * _resources.AllocatingResources, and the grouping variant records PreallocateGroups keys that the
 * channel allocation handlers read later.
 */
using Common;
using CommonUI.Controls;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.ViewModels;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using BusinessModels;
using BusinessModels.Helpers;
using DXFBridge.Exporters;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using CommonUI.Interfaces;

namespace CommonUI.BussinessLogic
{
    public partial class AllocationManager : SimpleViewModelBase
    {
        #region Internal Public

        /// <summary>
        /// Dispatches on the runtime type of the allocated object. Only the first matching branch
        /// runs. Any exception thrown outside the queued group delegate is logged and not passed on
        /// to the kernel event that called this, so a failed allocation leaves the canvas unchanged
        /// and shows the user no error.
        /// </summary>
        public void AssetAllocatedHandler(object obj)
        {
            try
            {
                UIServices.SetBusyState();
                List<CLocationID> addedNodes = new List<CLocationID>();

                // A channel: CChannelBase and the model's other channel classes (CMicrophone,
                // COutput, CFader...) alike; groups and signal generators have their own branches.
                if (obj is IChannel channel && obj is not CGroup && obj is not CSignalGenerator)
                {
                    // Invoke is synchronous, so the channel node exists before this handler
                    // returns, and exceptions thrown inside the delegate reach the catch below.
                    Application.Current.Dispatcher.Invoke((Action)(() =>
                    {
                        // The process value is whatever was last set through SetAllocationProcess,
                        // so the same channel can become a node, a group member or nothing,
                        // depending on the flow the user started.
                        switch (_resources.CurrentAllocationProcess)
                        {
                            // These three states deliberately create no node for the channel in
                            // this handler.
                            case EAllocationProcess.AllocateChannelToCombineChannelChannelIntoGroup:
                            case EAllocationProcess.AllocateGroupForCombinedChannels:
                            case EAllocationProcess.InvalidAllocation:
                                break;
                            // Builds the real channel's node and then clears the shared allocation
                            // state through AllocateRealChannelIntoOrphanChannelHandler.
                            case EAllocationProcess.AllocateRealChannelIntoOrphanChannel:
                                AllocateRealChannelIntoOrphanChannelHandler(channel);
                                break;
                            // With no flow active, only a BMA360 or FlexNI active device gets a
                            // standalone node. On any other device the channel is allocated but
                            // gets no canvas node here.
                            case EAllocationProcess.None:
                                if (CanvasVM.CurrentActiveDevice == EDeviceTypes.BMA360)
                                {
                                    AllocateStandaloneChannelHandler(channel, out _);
                                    break;
                                }
                                if (CanvasVM.CurrentActiveDevice == EDeviceTypes.FlexNI)
                                {
                                    AllocateStandaloneChannelHandler(channel, out _);
                                    break;
                                }
                                break;

                            // Creates no node. It sends a command to add the channel to the
                            // preallocated group for its resource type, if one exists.
                            case EAllocationProcess.AllocateChannelToBeAMember:
                                AllocateChannelToBeAMemberHandler(channel);
                                break;
                            // A node is created only when no preallocated group exists for the
                            // channel's resource type.
                            case EAllocationProcess.AllocateByGrouping:
                                AllocateByGroupingChannelHandler(channel);
                                break;
                            case EAllocationProcess.AllocateStandalone:
                                AllocateStandaloneChannelHandler(channel, out _);
                                break;
                        }
                    }));
                }
                else if (obj is CGatingGroup gatingGroup)
                {
                    // Adds the gating group node first, because its RoomLocationID is needed to
                    // assign the queued members to it.
                    CurrentDispatcher.Invoke(() =>
                    {
                        var fvGatingGroup = FVResourceInitializer.CreateGatingGroup(CanvasVM, gatingGroup);
                        CanvasVM.Model.Nodes.Add(fvGatingGroup);

                        // MembersReadyToAssigned is filled by CreateResouceByContextMenu when the
                        // user created the gating group with channels selected.
                        if (CanvasVM.GatingGroupManager.MembersReadyToAssigned != null)
                        {
                            CanvasVM.GatingGroupManager.RequestAddMemberToGatingGroup(fvGatingGroup.Model.RoomLocationID,
                                                                                      CanvasVM.GatingGroupManager.MembersReadyToAssigned);

                            // When a camera assignment is still pending, the recording transaction
                            // from KernelManager is closed with a bulk-op stop command.
                            if (CanvasVM.GatingGroupManager.IsCameraAssignmentPending())
                            {
                                var transaction = CanvasVM.KernelManager.GetRecordingTransaction();
                                CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(transaction);
                            }

                            // Clearing the queue keeps the next gating group that gets allocated
                            // from picking up the same members.
                            CanvasVM.GatingGroupManager.ClearUpMembersReadyToAssigned();
                        }
                    });
                }
                else if (obj is CGroup channelGroup)
                {
                    // BeginInvoke queues the group build at Normal priority and returns at once,
                    // so the group node may appear after this handler has finished.
                    Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (Action)(() =>
                    {
                        var grpVM = FVResourceInitializer.CreateGroup(CanvasVM, channelGroup);
                        // Each member either reuses its existing canvas node or is built from the
                        // kernel's allocated channel. A member found in neither place is skipped
                        // without error.
                        foreach (var roomLocationId in channelGroup.MemberRoomLocationIDs)
                        {
                            var fvLazyChannelVm = CanvasVM.Model.Nodes.GetChannel(roomLocationId)
                                as FVLazyChannelVM;
                            if (fvLazyChannelVm != null)
                            {
                                // The node is removed from the top-level Nodes before AddMember,
                                // so the channel lives only inside the group. Its routes are then
                                // regenerated for the group and it is deselected.
                                CanvasVM.Model.Nodes.Remove(fvLazyChannelVm);
                                grpVM.AddMember(fvLazyChannelVm);

                                CanvasVM.RouteManager.GenerateGroupRoutes(fvLazyChannelVm);
                                CanvasVM.SelectionManager.SimplyDeselect(fvLazyChannelVm);
                            }
                            else
                            {
                                var channel = CanvasVM.KernelManager.GetAllocatedChannelByRoomLocationID(roomLocationId);
                                if (channel != null)
                                {
                                    var fVLazyChannelVM = FVResourceInitializer.CreateMemberChannel(channel, CanvasVM);
                                    grpVM.AddMember(fVLazyChannelVM);

                                    // A voice lift member copies the association visibility of the
                                    // first BMA360 microphone under the same parent and gets a
                                    // line to it, matching AllocateStandaloneChannelHandler.
                                    if (fVLazyChannelVM.DataType == EDataType.VoiceLift)
                                    {
                                        var microphoneChannel =
                                            CanvasVM.Model.Nodes
                                                    .GetAllChannelsByParentID(
                                                        FVResourceInitializer.GetParentLocationID(
                                                            fVLazyChannelVM.LocationID), EFVObjectType.BMA360Microphone)
                                                    .FirstOrDefault();

                                        if (microphoneChannel != null)
                                        {
                                            fVLazyChannelVM.IsShowBMA360Association =
                                                microphoneChannel.IsShowBMA360Association;
                                            CanvasVM.RouteManager.RequestCreateAssociationLine(microphoneChannel,
                                                                                               fVLazyChannelVM);
                                        }
                                    }
                                }
                            }
                        }

                        // The group is added only after all members are attached, and UpdateVisual
                        // is called once it is on the canvas.
                        CanvasVM.Model.Nodes.Add(grpVM);
                        grpVM.UpdateVisual();

                        // Pending names are removed as each group arrives, and only the arrival
                        // that empties the collection selects its group and opens inline naming.
                        // For example, with pending names A and B, A's arrival leaves B pending,
                        // and B's arrival starts naming on B.
                        if (_resources.GroupNameMustActivateInlineNamingWhenAllocated.Contains(channelGroup.Name))
                        {
                            _resources.GroupNameMustActivateInlineNamingWhenAllocated.Remove(channelGroup.Name);
                            if (_resources.GroupNameMustActivateInlineNamingWhenAllocated.Count == 0)
                            {
                                CanvasVM.SelectionManager.SimplySelect(grpVM);
                                CanvasVM.NamingManager.TurnOnNamingMode(grpVM, force: true);
                            }
                        }
                    }));
                }
                else if (obj is CVirtualReference cVirtualRef)
                {
                    // Handles a custom reference: it adds a tag to the output channel and
                    // refreshes the next free tag text on related channels.
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        // The owning device is the one whose LocationID equals the reference's
                        // parent location. Without a match, nothing is done and no message is
                        // shown.
                        var deviceProp =
                            CanvasVM.KernelManager.GetAllGeneralDeviceProps()
                                    .FirstOrDefault(dProps =>
                                                        dProps.LocationID.Equals(
                                                            FVResourceInitializer.GetParentLocationID(
                                                                cVirtualRef.LocationID)));
                        if (deviceProp != null)
                        {
                            // Only the first canvas instance at OutputLocationID is used, and it
                            // must be an FVLazyChannelVM for anything further to happen.
                            var visual =
                                CanvasVM.Model.Nodes
                                        .GetAllChannelInstancesByRoomLocationID(cVirtualRef.OutputLocationID)
                                        .FirstOrDefault();

                            if (visual is FVLazyChannelVM channelOutput)
                            {
                                // The PLink props attached to the device decide which speaker
                                // outputs count as linked.
                                var links = CanvasVM.KernelManager.GetAttachedPLinkProps(deviceProp.LocationID).ToList();

                                // Get related channels
                                var relatedInputs = new List<FVLazyChannelVM>();

                                // This check to support case of AP2 / 6PA / 12PA, AES3InputA and SpeakerOutputA 
                                // that really created and has link attached with S32 bridge.
                                if (channelOutput.FVObjectType == EFVObjectType.BMA360SpeakerOutput &&
                                    links.Any(pl => pl.LocationID.Equals(
                                                  FVResourceInitializer.GetParentLocationID(
                                                      channelOutput.LocationID))))
                                {
                                    // Case one: for a BMA360 speaker output under a linked parent,
                                    // the related channels are all speaker outputs with that same
                                    // parent.
                                    relatedInputs = CanvasVM.Model.Nodes
                                                            .GetAllChannelsByParentID(
                                                                FVResourceInitializer.GetParentLocationID(
                                                                    channelOutput.LocationID),
                                                                EFVObjectType.BMA360SpeakerOutput);
                                }
                                else
                                {
                                    // Case two: otherwise, the related channels are those under
                                    // the output's device that support custom references, minus
                                    // linked BMA360 speaker outputs.
                                    relatedInputs = (from c in CanvasVM.Model.Nodes
                                                                       .GetAllChannelsByParentDeviceId(
                                                                           channelOutput.LocationID)
                                                     where c.Model.FVObjectType
                                                                .IsOutputCustomReferenceSupported()
                                                     select c).ToList();

                                    // Filter confident part if It is an AP2 / 6PA / 12PA
                                    foreach (var outP in relatedInputs.ToList().ToList())
                                    {
                                        // The loop runs over a copy, so removing from
                                        // relatedInputs during the iteration does not invalidate
                                        // the enumerator.
                                        if (outP.FVObjectType == EFVObjectType.BMA360SpeakerOutput &&
                                            links.Any(pl => pl.LocationID.Equals(
                                                          FVResourceInitializer.GetParentLocationID(outP.LocationID))))
                                        {
                                            relatedInputs.Remove(outP);
                                        }
                                    }
                                }

                                // The next available index is read before the new tag is inserted,
                                // and it is then passed to every related channel.
                                CanvasVM.OutputReferenceManager.GetNextAvailableCustomReference(channelOutput,
                                    out _, out _, out _,
                                    out var nextAvailableIndex);

                                var fvLazyTagVM = FVResourceInitializer.CreateTag(CanvasVM, channelOutput, cVirtualRef);

                                var id = cVirtualRef.LocationID.IDNode.Last();
                                // Tag text comes from the last ObjectID in the reference's
                                // location path, wrapped into four labels. For example, ObjectID 5
                                // gives 5 % 4 + 1 = 2, so "C2", and ObjectID 3 gives "C4".
                                // Non-negative IDs always yield C1 to C4.
                                fvLazyTagVM.TagText = "C" + ((id.ObjectID % 4) + 1);

                                fvLazyTagVM.UpdateTooltip(deviceProp.Name);

                                // Inserting at index 0 puts the newest tag first in the output's
                                // list.
                                channelOutput.CustomReferencesList.Insert(0, fvLazyTagVM);

                                foreach (var relatedChannel in relatedInputs)
                                {
                                    // When user adds custom reference tag from Studio. Auto complete number will be update immediately.
                                    // To prevent current channel records new custom reference tags (current channel will use new
                                    // added tag), don't check the channel that has just added a custom reference.
                                    CanvasVM.OutputReferenceManager.UpdateNextAvailableCustomTagText(relatedChannel,
                                        false,
                                        nextAvailableIndex);
                                }

                                // The confirmation text is the resource message followed by the
                                // output channel's name.
                                C1MessageBox.Show(Resources.CustomReferenceAddedMsg + " " + channelOutput.Name,
                                                  Resources.Information);
                            }
                        }
                    });
                }
                else if (obj is CComponentBox cBox)
                {
                    // Boundary boxes, mixer blocks, cameras and signal generators each get one
                    // node, built and added synchronously, with no member or route handling.
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        var fbVM = FVResourceInitializer.CreateBoundaryBox(CanvasVM, cBox);
                        CanvasVM.Model.Nodes.Add(fbVM);
                    });
                }
                else if (obj is CMixerBlock mixerBlock)
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        var mxb = FVResourceInitializer.CreateMixerBlock(CanvasVM, mixerBlock);
                        CanvasVM.Model.Nodes.Add(mxb);
                    });
                }
                else if (obj is CCameraProps camera)
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        var cameraVM = FVResourceInitializer.CreateCameraVM(CanvasVM, camera);
                        CanvasVM.Model.Nodes.Add(cameraVM);
                    });
                }
                else if (obj is CSignalGenerator sigGen)
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        var sigGenVM = FVResourceInitializer.CreateChannel(sigGen, CanvasVM);
                        CanvasVM.Model.Nodes.Add(sigGenVM);
                    });
                }
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, is logged at Error level.
                C1Logger.Logger.Log.LogIt(C1Logger.ELogLevels.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Maps the channel to an allocation resource type. AnalogIO splits into input or output by
        /// IsInput and stays Invalid when the object is not a CAnalogIO; other data types go
        /// through DataTypeToAllocateType. A standalone node is added only when PreallocateGroups
        /// has no entry for that type; otherwise this method does nothing.
        /// </summary>
        private void AllocateByGroupingChannelHandler(IChannel channel)
        {
            EAllocateResource allocateResourceType = EAllocateResource.Invalid;

            if (channel.DataType == EDataType.AnalogIO)
            {
                if (channel is CAnalogIO analogIO)
                {
                    allocateResourceType = analogIO.IsInput ? EAllocateResource.AnalogInput : EAllocateResource.AnalogOutput;
                }
            }
            else
            {
                allocateResourceType = channel.DataType.DataTypeToAllocateType();
            }

            if (!_resources.PreallocateGroups.TryGetValue(allocateResourceType, out var dicAllocateGroup))
            {
                var fvLazyChannelVM = FVResourceInitializer.CreateChannel(channel, CanvasVM);
                CanvasVM.Model.Nodes.Add(fvLazyChannelVM);
            }
        }

        /// <summary>
        /// Uses the same type mapping as AllocateByGroupingChannelHandler. When a preallocated
        /// group exists, it sends CAddGroupMembersCmd with the first entry's value as the group ID
        /// and this channel as the only member. Without a group entry, nothing is sent.
        /// </summary>
        private void AllocateChannelToBeAMemberHandler(IChannel channel)
        {
            EAllocateResource allocateResourceType = EAllocateResource.Invalid;

            if (channel.DataType == EDataType.AnalogIO)
            {
                if (channel is CAnalogIO analogIO)
                {
                    allocateResourceType = analogIO.IsInput ? EAllocateResource.AnalogInput : EAllocateResource.AnalogOutput;
                }
            }
            else
            {
                allocateResourceType = channel.DataType.DataTypeToAllocateType();
            }

            if (_resources.PreallocateGroups.TryGetValue(allocateResourceType, out var dicAllocateGroup))
            {
                var groupId = dicAllocateGroup.FirstOrDefault().Value;
                var addGroupMembersCmd = new CAddGroupMembersCmd
                {
                    GroupRoomLocationID = groupId,
                    MemberRoomLocationIDs = new CLocationID[] { channel.RoomLocationID }
                };

                BusinessManager.Manager.SendCommand(addGroupMembersCmd);
            }
        }

        /// <summary>
        /// Always creates and adds one canvas node for the channel and returns it through the out
        /// parameter. Every caller in this class discards it.
        /// </summary>
        private void AllocateStandaloneChannelHandler(IChannel channel, out FVLazyChannelVM allocatedChannel)
        {
            var fvLazyChannelVM = FVResourceInitializer.CreateChannel(channel, CanvasVM);
            CanvasVM.Model.Nodes.Add(fvLazyChannelVM);

            // Orphan channels get their node but never an association line.
            if (!(channel as CBaseObject).IsOrphan())
            {
                // A voice lift copies the association visibility of the first microphone
                // under the same parent and gets a line to it. With no microphone, no line is
                // drawn.
                if (channel.DataType == EDataType.VoiceLift)
                {
                    var microphoneChannel = CanvasVM.Model.Nodes
                                                    .GetAllChannelsByParentID(
                                                        FVResourceInitializer.GetParentLocationID(channel.LocationID),
                                                        EFVObjectType.BMA360Microphone).FirstOrDefault();
                    if (microphoneChannel != null)
                    {
                        fvLazyChannelVM.IsShowBMA360Association = microphoneChannel.IsShowBMA360Association;
                        CanvasVM.RouteManager.RequestCreateAssociationLine(microphoneChannel, fvLazyChannelVM);
                    }
                }
            }

            allocatedChannel = fvLazyChannelVM;
        }

        /// <summary>
        /// Allocation into an orphan channel ends the flow, so the shared resource state is cleaned
        /// up right after the node is created.
        /// </summary>
        private void AllocateRealChannelIntoOrphanChannelHandler(IChannel channel)
        {
            AllocateStandaloneChannelHandler(channel, out _);
            _resources.CleanUp();
        }

        #endregion

        #region Internal
        /// <summary>
        /// This is the flow that AssetAllocatedHandler reads to pick the branch for the next
        /// allocated channel.
        /// </summary>
        internal void SetAllocationProcess(EAllocationProcess process)
        {
            _resources.CurrentAllocationProcess = process;
        }

        internal EAllocationProcess GetAllocationProcess()
        {
            return _resources.CurrentAllocationProcess;
        }

        /// <summary>
        /// Stores only the RoomLocationIDs of the given channels, replacing any earlier list.
        /// </summary>
        internal void SetQueueObjs(List<FVLazyChannelVM> channels)
        {
            _resources.AllocationProcessResourceIDs = channels.Select(n => n.Model.RoomLocationID).ToList();
        }

        /// <summary>
        /// Returns the handler to the None flow (standalone nodes on BMA360 and FlexNI) and empties
        /// the queued IDs in place.
        /// </summary>
        internal void CleanUpAllocationProcessResources()
        {
            _resources.CurrentAllocationProcess = EAllocationProcess.None;
            _resources.AllocationProcessResourceIDs.Clear();
        }

        /// <summary>
        /// Replaces the whole shared state object. Every method in this class reads the new
        /// instance from then on.
        /// </summary>
        public void SetResource(AllocationResource allocationResource)
        {
            _resources = allocationResource;
        }

        /// <summary>
        /// Returns the live instance, so changes made by the caller affect this manager.
        /// </summary>
        public AllocationResource GetResource()
        {
            return _resources;
        }

        /// <summary>
        /// Acts only when the payload has exactly two entries, a CustomCanvas and a double. In
        /// every other case, only the properties refresh at the end runs.
        /// </summary>
        internal void CreateResouceByContextMenu(ContextMenuManager contextMenuManager, EAllocateResource type,
                                                 List<IFVLazyObject> channels = null)
        {
            if (contextMenuManager.Payload != null && contextMenuManager.Payload.Length == 2)
            {
                if (contextMenuManager.Payload[0] is CustomCanvas customCanvas)
                {
                    var mouseArg = contextMenuManager.Payload[1];
                    if (mouseArg is double)
                    {
                        var mousePos = Mouse.GetPosition(customCanvas);
                        AllocatableResource resource = null;

                        switch (type)
                        {
                            // Returns early, skipping the properties refresh, when the kernel
                            // offers no gating group resources.
                            case EAllocateResource.GatingGroup:
                                {
                                    var availableGatingGroupRes =
                                        CanvasVM.KernelManager.GetAvailableGatingGroupResources();
                                    if (!availableGatingGroupRes.Any())
                                    {
                                        return;
                                    }

                                    // Canvas gating group indexes are compared with an available
                                    // index plus one. For example, available index 0 counts as
                                    // taken when a canvas gating group has index 1. The first
                                    // untaken one becomes the resource; if all are taken, resource
                                    // stays null.
                                    var existingGatingGroupIndexes = CanvasVM.Model.Nodes.GetAllGatingGroup()
                                                                             .Select(gating =>
                                                                                         (gating.Model as
                                                                                             FVGatingGroupModel)
                                                                                         .GatingGroupIndex)
                                                                             .ToList();

                                    // Don't show gating group item when all available gating groups are exists.
                                    foreach (var availableGatingGroupRe in availableGatingGroupRes)
                                    {
                                        if (!existingGatingGroupIndexes.Contains(availableGatingGroupRe.GatingGroupIndex + 1))
                                        {
                                            resource = new AllocatableResource(
                                                type,
                                                new Dictionary<CLocationID, int>(),
                                                availableGatingGroupRe.StackLocationID,
                                                new CLocationID(),
                                                availableGatingGroupRe.HardwareAddressString,
                                                new CLocationID(),
                                                new CLocationID())
                                            {
                                                IsAllocated = false,
                                                GatingGroupIndex = availableGatingGroupRe.GatingGroupIndex
                                            };
                                            break;
                                        }
                                    }
                                }
                                break;
                            // These types need no hardware data, so they get a resource with an
                            // empty string and false.
                            case EAllocateResource.AesDanteAnalogIOStack:
                            case EAllocateResource.Group:
                            case EAllocateResource.MixerBlock:
                            case EAllocateResource.ComponentBox:
                                resource = new AllocatableResource(type, "", false);
                                break;
                        }

                        // Types not named in either switch get no resource, and only the
                        // properties refresh applies.
                        switch (type)
                        {
                            case EAllocateResource.GatingGroup:
                                InitResource(new List<IAllocatableResource>() { resource }, customCanvas);
                                // Selected channels are queued and then assigned when the new
                                // gating group comes back through AssetAllocatedHandler.
                                if (channels != null && channels.Count > 0)
                                {
                                    CanvasVM.GatingGroupManager.SetMemberReadyToAssignGatingGroup(channels);
                                }
                                break;
                            case EAllocateResource.AesDanteAnalogIOStack:
                                InitResource(new List<IAllocatableResource>() { resource }, customCanvas);
                                break;
                            case EAllocateResource.Group:
                                // With channels selected, no drop resource is made. The context
                                // menu owner is removed from the list and passed separately, and
                                // the rest are combined into a group; each remaining one must be
                                // an FVLazyChannelVM or Cast throws.
                                if (channels != null && channels.Count > 0)
                                {
                                    channels = channels.Where(c => !(c.Model.RoomLocationID).Equals(CanvasVM.ContextMenuManager.OwnerObject.Model.RoomLocationID)).ToList();
                                    CanvasVM.DraggingManager.RequestCombineChannelsToBecomeGroup(channels.Cast<FVLazyChannelVM>().ToList(), CanvasVM.ContextMenuManager.OwnerObject as FVLazyChannelVM);
                                }
                                else
                                {
                                    InitResource(new List<IAllocatableResource> { resource }, customCanvas);
                                }
                                break;
                            case EAllocateResource.MixerBlock:
                            case EAllocateResource.ComponentBox:
                                InitResource(new List<IAllocatableResource>() { resource }, customCanvas);
                                break;
                        }
                    }
                }
            }

            // Refreshes an open properties panel on every path except the early gating group
            // return.
            if (CanvasVM.Model.IsPropertiesExpanded)
            {
                CanvasVM.PropertiesManager.ShowProperties(CanvasVM.Model, null);
            }
        }

        #endregion

        #region Private

        /// <summary>
        /// Builds one drop shadow per allocating resource, with false as the grouping flag. The
        /// shared offset is passed by ref so the setup methods can advance placement. Orphans take
        /// the orphan setups: paired Rx/Tx types, including RxTxAnalogOrphan, use the pair setup
        /// and all others use the single-object setup.
        /// </summary>
        private void GenerateDropShadowForIndividually(CustomCanvas customCanvas)
        {
            var offsetAllDsPos = new Point(0, 0);

            foreach (var resource in _resources.AllocatingResources)
            {
                if (resource.IsOrphan)
                {
                    switch (resource.AllocateResourceType)
                    {
                        case EAllocateResource.RxTxAesDante:
                        case EAllocateResource.RxTxAnalog:
                        case EAllocateResource.TxRxAesDante:
                        case EAllocateResource.TxRxAnalog:
                        case EAllocateResource.RxTxAnalogOrphan:
                            SetupDropShadowRxTxOrphan(resource, customCanvas, false, ref offsetAllDsPos);
                            break;
                        default:
                            SetupDropShadowSingleObjectOrphan(resource, customCanvas, false, ref offsetAllDsPos);
                            break;
                    }

                    continue;
                }

                switch (resource.AllocateResourceType)
                {
                    case EAllocateResource.Camera:
                        SetupDropShadowCamera(resource, customCanvas, false, ref offsetAllDsPos);
                        break;
                    case EAllocateResource.GatingGroup:
                        SetupDropShadowGatingGroup(resource, customCanvas, false, ref offsetAllDsPos);
                        break;
                    case EAllocateResource.AesDanteAnalogIOStack:
                    case EAllocateResource.Group:
                    case EAllocateResource.MixerBlock:
                    case EAllocateResource.ComponentBox:
                        SetupDropShadowStackResource(resource, customCanvas, false, ref offsetAllDsPos);
                        break;
                    case EAllocateResource.RxTxAesDante:
                    case EAllocateResource.RxTxAnalog:
                    case EAllocateResource.TxRxAesDante:
                        // The Rx/Tx setup's output offset is discarded here, so it does not move
                        // later shadows in this loop.
                        SetupDropShadowRxTx(resource, customCanvas, false, out _);
                        break;
                    default:
                        SetupDropShadowChannel(resource, customCanvas, false, ref offsetAllDsPos);
                        break;
                }
            }
        }

        /// <summary>
        /// Groups resources by type. A type gets one collapsed group shadow when its count exceeds
        /// the threshold, its FV type supports groups and its first resource is not an orphan. The
        /// threshold is 2 for AnalogIOStack, Speaker, Mic, ACout and GPIO and 1 otherwise, so two
        /// mics get individual shadows but three share one group shadow.
        /// </summary>
        private void GenerateDropShadowForGrouping(CustomCanvas customCanvas)
        {
            var groupResources = GroupResourceByAllocateType(_resources.AllocatingResources);
            var offsetAllDsPos = new Point(0, 0);

            foreach (var kvp in groupResources)
            {
                var iMinGroupNumber = 1;

                if (kvp.Key == EAllocateResource.AnalogIOStack ||
                    kvp.Key == EAllocateResource.Speaker ||
                    kvp.Key == EAllocateResource.Mic ||
                    kvp.Key == EAllocateResource.ACout ||
                    kvp.Key == EAllocateResource.GPIO)
                {
                    iMinGroupNumber = 2;
                }

                if (kvp.Value.Count > iMinGroupNumber && !kvp.Key.AllocateResourceTypeToFVObject().IsGroupNotSupported()
                    &&
                    !kvp.Value.First().IsOrphan)
                {
                    // The bound is shifted by the offset accumulated from earlier group shadows,
                    // and that shift is also stored as its fixed shift distance.
                    var bound = BoundFactory.Build(new object[] { kvp.Key.AllocateResourceTypeToFVObject() });
                    bound.MoveBodyBound(offsetAllDsPos.X, offsetAllDsPos.Y);
                    bound.FixedShiftDistance = offsetAllDsPos;
                    var dropShadow = _dropShadowHelper.CreateDropShadow(customCanvas, bound);
                    dropShadow.Visibility = Visibility.Collapsed;
                    _resources.GroupingObjDS.Add(new GroupingDropShadowCache.GroupingDropShadowModel(kvp.Key, dropShadow,
                                                                                                     kvp.Value, true));

                    // An Rx-type group moves the next shadow right to X 240. Any other group
                    // resets X to 0 and moves down 45 with side content or 30 without, so two
                    // plain groups sit at Y 0 and Y 30.
                    if (kvp.Key.AllocateResourceTypeToFVObject().IsMatchedRxType())
                    {
                        offsetAllDsPos.X = 240D;
                    }
                    else
                    {
                        offsetAllDsPos.X = 0D;
                        if (kvp.Key.AllocateResourceTypeToFVObject().HasLeftContent() ||
                            kvp.Key.AllocateResourceTypeToFVObject().HasRightContent())
                        {
                            offsetAllDsPos.Y += 45;
                        }
                        else
                        {
                            offsetAllDsPos.Y += 30;
                        }
                    }

                    // Registering the type with a default value is what makes the channel
                    // allocation handlers treat its channels as grouped.
                    _resources.PreallocateGroups[kvp.Key] = default;
                }
                else
                {
                    // Types below the threshold fall back to per-resource shadows with true as the
                    // grouping flag. Here the Rx/Tx setup's output replaces the shared offset.
                    foreach (var resource in kvp.Value)
                    {
                        if (resource.IsOrphan)
                        {
                            switch (resource.AllocateResourceType)
                            {
                                case EAllocateResource.RxTxAesDante:
                                case EAllocateResource.RxTxAnalog:
                                case EAllocateResource.TxRxAesDante:
                                case EAllocateResource.TxRxAnalog:
                                case EAllocateResource.RxTxAnalogOrphan:
                                    SetupDropShadowRxTxOrphan(resource, customCanvas, true, ref offsetAllDsPos);
                                    break;
                                default:
                                    SetupDropShadowSingleObjectOrphan(resource, customCanvas, true, ref offsetAllDsPos);
                                    break;
                            }

                            continue;
                        }

                        switch (resource.AllocateResourceType)
                        {
                            case EAllocateResource.Camera:
                                SetupDropShadowCamera(resource, customCanvas, true, ref offsetAllDsPos);
                                break;
                            case EAllocateResource.GatingGroup:
                                SetupDropShadowGatingGroup(resource, customCanvas, true, ref offsetAllDsPos);
                                break;
                            case EAllocateResource.AesDanteAnalogIOStack:
                            case EAllocateResource.Group:
                            case EAllocateResource.MixerBlock:
                            case EAllocateResource.ComponentBox:
                                SetupDropShadowStackResource(resource, customCanvas, true, ref offsetAllDsPos);
                                break;
                            case EAllocateResource.RxTxAesDante:
                            case EAllocateResource.RxTxAnalog:
                            case EAllocateResource.TxRxAesDante:
                                SetupDropShadowRxTx(resource, customCanvas, true, out offsetAllDsPos);
                                break;
                            default:
                                SetupDropShadowChannel(resource, customCanvas, true, ref offsetAllDsPos);
                                break;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
