/*
 * Allocates hardware resources as channels and merges them into existing channels or groups, in
 * two parts that share state in _resources. ExecuteMergeRealWithOrphanFromResourceBar opens a
 * bulk-op transaction and chooses the existing channels to merge with: from a selection dialog for
 * matched receive/transmit pairs, otherwise the target channel itself. It pairs each hardware
 * resource with one of them by data type, sends the allocation commands, waits and polls for the
 * allocated channels, then requests the merges and stops the transaction.
 * KernelManager_BulkOpEvent reacts to mode-0 bulk-op events carrying (event, add-group command,
 * location ids) tuples. It rewrites group members to the allocated channels' room location ids and
 * resends the add-group commands. It may queue a follow-up step that adds a single resource to the
 * new group, and sends the recording transaction as a bulk op when the flow ends.
 */
using BusinessModels;
using BusinessModels.Helpers;
using CommonUI.Controls;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.ViewModels;
using CommonUI.Views;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using static CommonUI.Enumerations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using UndoFramework;

namespace CommonUI.BussinessLogic
{
    public partial class AllocationManager : SimpleViewModelBase
    {
        /// <summary>
        /// Handles a bulk-op event from the kernel manager. Only commands with BulkOpMode 0 whose
        /// ObjectData is a list of (event kind, add-group command, location ids) tuples are acted
        /// on. Anything else, including a null command, is ignored.
        /// </summary>
        internal void KernelManager_BulkOpEvent(object sender, Common.BulkOpEventArgs e)
        {
            if (e.CBulkOperationCmd != null && e.CBulkOperationCmd.BulkOpMode == 0)
            {
                // The loop runs over a copy of the list, and each tuple is handled on its own by
                // its event kind.
                if (e.CBulkOperationCmd.ObjectData is List<Tuple<EBulkEvent, CAddGroupCmd, List<CLocationID>>> lt)
                {
                    //  For SingleHardwareResource, make the new object becomes orphan, then merge
                    foreach (var tup in lt.ToList())
                    {
                        switch (tup.Item1)
                        {
                            // Builds the group from allocated channels. Each location id in Item3
                            // is resolved to its allocated channel and replaced by that channel's
                            // RoomLocationID, and ids with no allocated channel are dropped: three
                            // ids with one unallocated give a group of two members.
                            case EBulkEvent.AllocateChannelByGrouping:
                                {
                                    //  Resend the new add-group command with the referring CChannel as memebr
                                    List<DmsProtocol_V1.CLocationID> memberGroup = new List<DmsProtocol_V1.CLocationID>(tup.Item3);
                                    List<DmsProtocol_V1.CLocationID> tempList = new List<DmsProtocol_V1.CLocationID>();
                                    foreach (var id in memberGroup)
                                    {
                                        IChannel c = CanvasVM.KernelManager.GetAllocatedChannel(id);
                                        if (c != null)
                                        {
                                            tempList.Add(c.RoomLocationID);
                                        }
                                    }

                                    CAddGroupCmd cmd = tup.Item2;
                                    if (cmd is not null)
                                    {
                                        // The member array is overwritten on the command instance
                                        // held in the tuple itself. A null command sends nothing
                                        // and the resolved list is discarded.
                                        cmd.MemberRoomLocationIDs = tempList.ToArray();
                                        BusinessManager.Manager.SendCommand(cmd);
                                    }
                                }
                                break;
                            // Same resolution and send as the grouping case, but this is the first
                            // half of a two-step merge. When exactly one resource is in the
                            // allocation process, a further step is queued to add it to the group
                            // this command creates.
                            case EBulkEvent.AllocateChannelToCombineChannelChannelIntoGroup:
                                {
                                    //  allocatedLocationIds should correspond exactly with one and one only objects to merge from
                                    List<DmsProtocol_V1.CLocationID> allocatedLocationIds = new List<DmsProtocol_V1.CLocationID>(tup.Item3);
                                    List<DmsProtocol_V1.CLocationID> tempList = new List<DmsProtocol_V1.CLocationID>();
                                    foreach (var id in allocatedLocationIds)
                                    {
                                        IChannel c = CanvasVM.KernelManager.GetAllocatedChannel(id);
                                        if (c != null)
                                        {
                                            tempList.Add(c.RoomLocationID);
                                        }
                                    }
                                    CAddGroupCmd addGroupCmd = tup.Item2;
                                    if (addGroupCmd is not null)
                                    {
                                        addGroupCmd.MemberRoomLocationIDs = tempList.ToArray();
                                        BusinessManager.Manager.SendCommand(addGroupCmd);

                                        // Count 1 is the only case followed up. Zero or several
                                        // resources leave the group as sent, with no last step.
                                        if (_resources.AllocationProcessResourceIDs.Count == 1)
                                        {
                                            //  Follow up with the last step, merging the single resource into the new group
                                            List<Tuple<EBulkEvent, CAddGroupCmd, List<CLocationID>>> lastStep = new List<Tuple<EBulkEvent, CAddGroupCmd, List<CLocationID>>>
                                            {
                                                new Tuple<EBulkEvent, CAddGroupCmd, List<CLocationID>>(EBulkEvent.AllocateChannelToCombineChannelChannelIntoGroup_LastStep, addGroupCmd, _resources.AllocationProcessResourceIDs)
                                            };
                                            // The last step is wrapped in the same mode-0
                                            // tuple-list shape this handler matches. It carries
                                            // the same add-group command, so the created group can
                                            // be found by its name, plus the resource ids from
                                            // _resources.
                                            BusinessManager.Manager.SendCommand(new CBulkOperationCmd()
                                            {
                                                BulkOpMode = 0,
                                                ObjectData = lastStep
                                            });
                                        }
                                    }
                                }
                                break;

                            // Second half of the merge: adds the single resource to the group
                            // created by the earlier add-group command, then ends the flow.
                            case EBulkEvent.AllocateChannelToCombineChannelChannelIntoGroup_LastStep:
                                {
                                    //  At last sent the add group order, carrying with it the parent object id
                                    CAddGroupCmd addGroupCmd = tup.Item2;
                                    if (addGroupCmd is not null)
                                    {
                                        // The group is looked up among the allocated groups by
                                        // exact name match with the add-group command, taking the
                                        // first if several share the name. If none is found yet,
                                        // no merge command is sent.
                                        CGroup parentGroup = CanvasVM.KernelManager.GetAllocatedGroups().FirstOrDefault(g => g.Name.Equals(addGroupCmd.Name));
                                        if(parentGroup is not null)
                                        {
                                            List<CLocationID> allocatedLocationIds = new List<CLocationID>(tup.Item3);
                                            // Only a single id is merged, so an empty list or
                                            // several ids send nothing. Unlike the earlier cases,
                                            // this id is sent as given and is not resolved through
                                            // GetAllocatedChannel.
                                            if (allocatedLocationIds.Count == 1)   //  ignore other cases
                                            {
                                                //  Resend the new add-group command with the referring CChannel as memebr
                                                CAddGroupMembersCmd lastStepMergeCmd = new CAddGroupMembersCmd()
                                                {
                                                    GroupRoomLocationID = parentGroup.RoomLocationID,
                                                    MemberRoomLocationIDs = new[] { allocatedLocationIds.First() }
                                                };
                                                BusinessManager.Manager.SendCommand(lastStepMergeCmd);
                                            }
                                        }
                                    }

                                    // Runs whether or not the merge was sent. The process
                                    // resources are cleared first, and then the recording
                                    // transaction is sent as the payload of a mode-0 bulk op.
                                    if (CanvasVM.KernelManager.GetRecordingTransaction() != null)
                                    {
                                        CleanUpAllocationProcessResources();
                                        BusinessManager.Manager.SendCommand(new CBulkOperationCmd()
                                        {
                                            BulkOpMode = 0,
                                            ObjectData = CanvasVM.KernelManager.GetRecordingTransaction()
                                        });
                                    }
                                }
                                break;
                        }
                    }
                    
                    // A batch made only of grouping events also sends the recording transaction
                    // after the loop. TrueForAll is true for an empty list, so an empty batch
                    // sends it too. Batches containing combine steps send it from the last-step
                    // case instead.
                    if (lt.ToList().TrueForAll(tup => tup.Item1 == EBulkEvent.AllocateChannelByGrouping) && CanvasVM.KernelManager.GetRecordingTransaction() != null)
                    {
                        BusinessManager.Manager.SendCommand(new CBulkOperationCmd()
                        {
                            BulkOpMode = 0,
                            ObjectData = CanvasVM.KernelManager.GetRecordingTransaction()
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Allocates the hardware resources in _resources.SingleObjDS and merges each into an
        /// existing channel of the same data type. Being async void, it hands control back to its
        /// caller at the first await, and callers cannot await its completion.
        /// </summary>
        private async void ExecuteMergeRealWithOrphanFromResourceBar()
        {
            // Both return paths pass trans to SendBulkOpTransactionStopCommand: the cancelled
            // dialog and the normal end of the method.
            Transaction trans = CanvasVM.KernelManager.GetNewTransaction();

            // These lookups are taken once and reused by every SendCommandToAllocateChannel call
            // below.
            List<string> nameList = NameValidation.GetAllUsedNames(CanvasVM.KernelManager.GetKernel()).ToList();
            List<CCP2DeviceProps> allTIMPDeviceProps = CanvasVM.KernelManager.GetAllTimpDeviceProps().ToList();
            List<CZalviroDeviceProps> zalviroDeviceProps = CanvasVM.KernelManager.GetZalviroDeviceProps().ToList();

            // The target of the allocation process is used as a lazy channel view model. Its
            // object type decides whether merge partners come from a dialog or are the target
            // itself.
            FVLazyChannelVM fvChannelVM = _resources.AllocationProcessTargetObject as FVLazyChannelVM;

            List<CLocationID> orphans = new List<CLocationID>();
            List<CCrosspoint> predefineInvalidCps = new List<CCrosspoint>();
            OrphanMarriageDialogVM orphanMarriageVM = null;

            if (fvChannelVM.FVObjectType.IsMatchedRxTxType())
            {
                // Required channel counts per data type for the selection dialog. Every type
                // starts at 0 and only the matching pair type is raised below: a USB pair asks for
                // 2 receive and 2 transmit channels, Bluetooth for 2 receive and 1 transmit.
                Dictionary<EDataType, int> requiredNumberOfChannels = new Dictionary<EDataType, int>
                {
                    {EDataType.EIT_VOIP_RX, 0 },
                    {EDataType.EIT_VOIP, 0 },
                    {EDataType.EIT_TELCO_RX, 0 },
                    {EDataType.EIT_TELCO, 0 },
                    {EDataType.EIT_USB_RX, 0 },
                    {EDataType.EIT_USB, 0 },
                    {EDataType.EIT_xUSB_RX, 0 },
                    {EDataType.EIT_xUSB, 0 },
                    {EDataType.EIT_BT_RX, 0 },
                    {EDataType.EIT_BT, 0 },
                };
                // Pair types are tested in the order VoIP, telco, USB, xUSB, Bluetooth. A matched
                // type that fits none of them keeps every count at 0 and later collects no
                // partners.
                if (fvChannelVM.FVObjectType.IsVOIPPair())
                {
                    requiredNumberOfChannels[EDataType.EIT_VOIP_RX] = 1;
                    requiredNumberOfChannels[EDataType.EIT_VOIP] = 1;
                }
                else if (fvChannelVM.FVObjectType.IsTelcoPair())
                {
                    requiredNumberOfChannels[EDataType.EIT_TELCO_RX] = 1;
                    requiredNumberOfChannels[EDataType.EIT_TELCO] = 1;
                }
                else if (fvChannelVM.FVObjectType.IsUSBPair())
                {
                    requiredNumberOfChannels[EDataType.EIT_USB_RX] = 2;
                    requiredNumberOfChannels[EDataType.EIT_USB] = 2;
                }
                else if (fvChannelVM.FVObjectType.IsxUSBPair())
                {
                    requiredNumberOfChannels[EDataType.EIT_xUSB_RX] = 2;
                    requiredNumberOfChannels[EDataType.EIT_xUSB] = 2;
                }
                else if (fvChannelVM.FVObjectType.IsBluetoothPair())
                {
                    requiredNumberOfChannels[EDataType.EIT_BT_RX] = 2;
                    requiredNumberOfChannels[EDataType.EIT_BT] = 1;
                }

                // The dialog is modal and owned by the main window.
                OrphanMarriageDialog dialog = new OrphanMarriageDialog(Properties.Resources.HardwareResourcesAssignment)
                {
                    Owner = Application.Current.MainWindow
                };
                // The model starts with an empty location id list plus the required counts. The
                // checked entries are read back from the view model's receive and transmit lists
                // after the dialog closes.
                OrphanMarriageDialogModel model = new OrphanMarriageDialogModel(new List<CLocationID>(), requiredNumberOfChannels);
                orphanMarriageVM = new OrphanMarriageDialogVM(dialog, model, true);
                dialog.DataContext = orphanMarriageVM;
                // The cursor state is set back to normal before the dialog opens.
                CanvasVM.MouseCursorManager.SetState(EMouseCursorState.Normal);
                // Only a true result goes on. False or null stops the transaction and returns
                // before any allocation is sent.
                if (dialog.ShowDialog() == true)
                {
                    if (fvChannelVM.FVObjectType.IsVOIPPair())
                    {
                        // Checked receive ids are added before checked transmit ids, and the
                        // pairing loop below scans partners in that order. Every receive/transmit
                        // combination becomes a crosspoint in predefineInvalidCps: 1 receive and 1
                        // transmit give one crosspoint, 2 and 2 give four.
                        List<CLocationID> voipRxOrphans = orphanMarriageVM.VoIPRxList.Where(x => x.IsChecked == true).Select(x => x.LocationID).ToList();
                        List<CLocationID> voipTxOrphans = orphanMarriageVM.VoIPTxList.Where(x => x.IsChecked == true).Select(x => x.LocationID).ToList();
                        
                        orphans.AddRange(voipRxOrphans);
                        orphans.AddRange(voipTxOrphans);

                        foreach (var rx in voipRxOrphans)
                        {
                            foreach (var tx in voipTxOrphans)
                            {
                                CCrosspoint cp = new CCrosspoint()
                                {
                                    InputRoomLocationID = rx,
                                    OutputRoomLocationID = tx
                                };
                                predefineInvalidCps.Add(cp);
                            }
                        }
                    }
                    else if (fvChannelVM.FVObjectType.IsTelcoPair())
                    {
                        // Same collection as the VoIP branch, using the telco lists.
                        List<CLocationID> telcoRxOrphans = orphanMarriageVM.TelcoRxList.Where(x => x.IsChecked == true).Select(x => x.LocationID).ToList();
                        List<CLocationID> telcoTxOrphans = orphanMarriageVM.TelcoTxList.Where(x => x.IsChecked == true).Select(x => x.LocationID).ToList();

                        orphans.AddRange(telcoRxOrphans);
                        orphans.AddRange(telcoTxOrphans);

                        foreach (var rx in telcoRxOrphans)
                        {
                            foreach (var tx in telcoTxOrphans)
                            {
                                CCrosspoint cp = new CCrosspoint()
                                {
                                    InputRoomLocationID = rx,
                                    OutputRoomLocationID = tx
                                };
                                predefineInvalidCps.Add(cp);
                            }
                        }
                    }
                    else if (fvChannelVM.FVObjectType.IsUSBPair())
                    {
                        // Same collection using the USB lists; with 2 receive and 2 transmit
                        // checked, four crosspoints are built.
                        List<CLocationID> usbRxOrphans = orphanMarriageVM.USBRxList.Where(x => x.IsChecked == true).Select(x => x.LocationID).ToList();
                        List<CLocationID> usbTxOrphans = orphanMarriageVM.USBTxList.Where(x => x.IsChecked == true).Select(x => x.LocationID).ToList();

                        orphans.AddRange(usbRxOrphans);
                        orphans.AddRange(usbTxOrphans);

                        foreach (var rx in usbRxOrphans)
                        {
                            foreach (var tx in usbTxOrphans)
                            {
                                CCrosspoint cp = new CCrosspoint()
                                {
                                    InputRoomLocationID = rx,
                                    OutputRoomLocationID = tx
                                };
                                predefineInvalidCps.Add(cp);
                            }
                        }
                    }
                    else if (fvChannelVM.FVObjectType.IsxUSBPair())
                    {
                        // Same collection using the xUSB lists.
                        List<CLocationID> xUSBRxOrphans = orphanMarriageVM.xUSBRxList.Where(x => x.IsChecked == true).Select(x => x.LocationID).ToList();
                        List<CLocationID> xUSBTxOrphans = orphanMarriageVM.xUSBTxList.Where(x => x.IsChecked == true).Select(x => x.LocationID).ToList();
                        
                        orphans.AddRange(xUSBRxOrphans);
                        orphans.AddRange(xUSBTxOrphans);

                        foreach (var rx in xUSBRxOrphans)
                        {
                            foreach (var tx in xUSBTxOrphans)
                            {
                                CCrosspoint cp = new CCrosspoint()
                                {
                                    InputRoomLocationID = rx,
                                    OutputRoomLocationID = tx
                                };
                                predefineInvalidCps.Add(cp);
                            }
                        }
                    }
                    else if (fvChannelVM.FVObjectType.IsBluetoothPair())
                    {
                        // Same collection using the Bluetooth lists; 2 receive and 1 transmit
                        // yield two crosspoints.
                        List<CLocationID> btRxOrphans = orphanMarriageVM.BluetoothRxList.Where(x => x.IsChecked == true).Select(x => x.LocationID).ToList();
                        List<CLocationID> btTxOrphans = orphanMarriageVM.BluetoothTxList.Where(x => x.IsChecked == true).Select(x => x.LocationID).ToList();

                        orphans.AddRange(btRxOrphans);
                        orphans.AddRange(btTxOrphans);

                        foreach (var rx in btRxOrphans)
                        {
                            foreach (var tx in btTxOrphans)
                            {
                                CCrosspoint cp = new CCrosspoint()
                                {
                                    InputRoomLocationID = rx,
                                    OutputRoomLocationID = tx
                                };
                                predefineInvalidCps.Add(cp);
                            }
                        }
                    }
                }
                else
                { 
                    CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(trans);
                    return; // didn't check anything, don't matry
                } 
            }
            else
            {
                //one for one
                orphans.Clear();
                // Not a matched pair: the target channel's own room location id is the only
                // partner, so at most one hardware resource gets paired.
                orphans.Add(fvChannelVM.Model.RoomLocationID);
            }

            // Maps each hardware resource id to the room location id of the existing channel
            // chosen for it. An entry is added only when a partner of the same data type is found.
            Dictionary<CLocationID, CLocationID> realAndOrphanIdPair = new Dictionary<CLocationID, CLocationID>();
            List<CGroup> groupList = CanvasVM.ConfigModel.Config.Groups.ToList();
            // Each matched entry in SingleObjDS is processed once, in nested enumeration order.
            foreach (var dsKVP in _resources.SingleObjDS)
            {
                foreach (var matched in dsKVP.Value)
                {
                    if (CanvasVM.ConfigModel != null)
                    {
                        //  Retrieve back the CLocationID of the hardware resource
                        CLocationID hardwareResourceId = matched.Key.ResourcesDetails.First().Key;
                        // ResourcesDetails needs at least one entry, since its first key is taken
                        // as the hardware resource id. A resource whose device property is not an
                        // IChannel is skipped entirely, neither paired nor allocated.
                        if (CanvasVM.KernelManager.GetKernel().DeviceProperties.GetObject(hardwareResourceId) is IChannel hardWareResource)
                        {
                            List<CFVDimension> orphanFVDimensionV3 = new List<CFVDimension>();
                            IChannel orphanChannel = null;
                            // Takes the first remaining partner with the same DataType. The scan
                            // runs over a copy, so removing the match is allowed, and removal
                            // pairs each partner with at most one resource: two USB receive
                            // resources and two checked USB receive partners pair up one to one in
                            // list order.
                            foreach (var o in orphans.ToList())
                            {
                                orphanChannel = CanvasVM.KernelManager.GetAllocatedChannelByRoomLocationID(o);
                                if (orphanChannel != null && orphanChannel.DataType == hardWareResource.DataType)
                                {
                                    // The dimension handed to allocation is 20000 by 20000 when
                                    // the partner belongs to any configured group, compared with
                                    // LocationIDComparer. Otherwise it copies the partner's first
                                    // FVDimensions entry.
                                    if (groupList.Any(g => g.MemberRoomLocationIDs.Contains(orphanChannel.RoomLocationID, new LocationIDComparer())))
                                    {
                                        orphanFVDimensionV3.Add(new CFVDimension { X = 20000, Y = 20000 });
                                    }
                                    else
                                    {
                                        orphanFVDimensionV3.Add(new CFVDimension { X = orphanChannel.FVDimensions[0].X, Y = orphanChannel.FVDimensions[0].Y });
                                    }
                                    orphans.Remove(o);
                                    break;
                                }
                                // Reset on every non-matching iteration, so after the loop
                                // orphanChannel is non-null only when a partner was found and the
                                // loop broke.
                                orphanChannel = null;
                            }

                            if (orphanChannel != null)
                            {
                                realAndOrphanIdPair.Add(hardwareResourceId, orphanChannel.RoomLocationID);
                            }

                            // Allocation is requested for every resource, paired or not. An
                            // unpaired resource gets an empty dimension list.
                            SendCommandToAllocateChannel(matched.Key, allTIMPDeviceProps, zalviroDeviceProps, orphanFVDimensionV3, nameList, hardWareResource);
                        }
                    }
                }
            }

            // Allocated channels are looked up only after a one-second wait, shown with a wait
            // cursor.
            Mouse.OverrideCursor = Cursors.Wait;
            await System.Threading.Tasks.Task.Delay(1000);  //  lazy for replying allocated info from Kernel
            Mouse.OverrideCursor = Cursors.Wait;

            // A copy of the configured crosspoints, taken after the wait. It is passed by ref to
            // every merge request below, together with predefineInvalidCps.
            List<CCrosspoint> cpList = CanvasVM.ConfigModel.Config.Crosspoints.ToList();
            Dictionary<IChannel, IChannel> orphan_real_Dict = new Dictionary<IChannel, IChannel>();
            foreach (var pair in realAndOrphanIdPair)
            {
                Mouse.OverrideCursor = Cursors.Wait;
                if (CanvasVM.ConfigModel is not null)
                {
                    IChannel realChannel = null;
                    IChannel orphanChannel = CanvasVM.KernelManager.GetAllocatedChannelByRoomLocationID(pair.Value);
                    int tried = 0;
                    // Polls up to 10 times for the allocated channel. The first three tries run
                    // back to back, and from the fourth on each try is followed by a 10 ms delay:
                    // at most seven delays, about 70 ms, and finding it on the fifth try costs two
                    // delays.
                    while (realChannel is null && tried < 10)
                    {
                        tried++;
                        realChannel = CanvasVM.KernelManager.GetAllocatedChannel(pair.Key);
                        if (tried > 3)
                        {
                            await System.Threading.Tasks.Task.Delay(10);    //  make sure kernel has finished allocation, sync up a moment
                        }
                    }

                    // A pair where either channel cannot be found gets no merge request.
                    if (realChannel != null && orphanChannel != null)
                    {
                        orphan_real_Dict.Add(orphanChannel, realChannel);
                    }

                    realChannel = null;
                }
            }


            // Merge requests are issued only after every pair has been resolved to channel
            // objects. The transaction opened at the start is stopped once they have all been
            // issued.
            foreach (var pair in orphan_real_Dict)
            {
                Mouse.OverrideCursor = Cursors.Wait;
                if (CanvasVM.ConfigModel is not null)
                {
                    /*
                     Don't request to allocate here, only the _resources.SingleObjDS side trick do that. 
                     While after allocation, we issue the merge orphan request here. 
                     Both sides are isolated from observing the same allocation action.

                     The reward: without flow code duplication, and maintained clear stage call stack.
                    */

                    IChannel realChannel = pair.Value;
                    IChannel orphanChannel = pair.Key;
                    if (realChannel is not null && orphanChannel is not null)
                    {
                        // The partner's canvas view model is found by room location id. If it is a
                        // lazy channel inside a group, the allocated channel is added to that
                        // parent group before the merge.
                        FVLazyChannelVM orphanLazyVM = CanvasVM.Model.Nodes.GetObjectByRoomLocationID(orphanChannel.RoomLocationID) as FVLazyChannelVM;
                        if (orphanLazyVM is not null && orphanLazyVM.IsMember(out FVLazyGroupVM parentGroup))
                        {
                            //  The orphan channel is a member of a given group, add real channel to the group first.
                            // Remember cpList and predefineInvalidCps has already been updated with orphan channel, so both mergings are handled in this single call.
                            CanvasVM.DraggingManager.RequestAddMembersToGroup(new List<CLocationID>() { realChannel.RoomLocationID }, parentGroup);
                        }
                        
                        // Requests the data-model merge of the allocated channel into its partner.
                        // cpList and predefineInvalidCps are passed by ref, so any changes the
                        // call makes to them carry over to the next pair.
                        CanvasVM.DraggingManager.RequestMergeHardwareResourceIntoOrphanChannel_DataModel(orphanChannel, realChannel, ref cpList, ref predefineInvalidCps);
                    }
                }
            }

            //  End of transaction
            CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(trans);
        }
    }
}
