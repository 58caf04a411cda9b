/*
 * Builds the canvas contents from the kernel's active configuration when a project is opened. Load
 * first gives each plink device's channels and groups an auto placement, when they are still at
 * their default dimension, through UpdateFVDimensionByRoomLocation. It then creates lazy view
 * models for channels, groups, boundary boxes, mixer blocks, gating groups and cameras, and stores
 * them as the canvas node collection. After that it wires the things that look nodes up in that
 * collection: virtual reference tags, gating group members, mic reference tags, mixer block
 * connectors, crosspoint routes and association lines. The order matters, because each of these
 * later steps queries _canvasVM.Model.Nodes, so it only runs once that collection is set.
 */
using BusinessModels;
using CommonUI.Controls;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.ViewModels;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.Diagnostics;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// Used once per load: the constructor captures the kernel, and Load then fills the given
    /// CanvasVM.
    /// </summary>
    internal class StartUpManager : SimpleViewModelBase
    {
        #region Properties

        /// <summary>
        /// Read from BusinessManager.Manager.KrnlManager once, in the constructor, so it keeps that
        /// instance even if the manager's kernel changes later. Load and
        /// UpdateFVDimensionByRoomLocation also read the kernel fresh, and use this property only
        /// for groups and the active config.
        /// </summary>
        private KernelManager KernelManager
        {
            get;
        }

        #endregion
        #region Variables

        /// <summary>
        /// The canvas that every created node, tag, route and connector is attached to. Load fills
        /// it in place.
        /// </summary>
        private CanvasVM _canvasVM;

        #endregion

        #region Constructor

        public StartUpManager(CanvasVM canvasVM)
        {
            // The canvas is stored before the kernel is read. Neither step depends on the other.
            _canvasVM = canvasVM;
            KernelManager = BusinessManager.Manager.KrnlManager;
        }

        #endregion

        #region Functions

        /// <summary>
        /// Gives one device's allocated channels, and the groups holding them, an auto placement if
        /// they are still at their default dimension. Does nothing unless the kernel is a
        /// ZalviroKernelManager, and skips device types not listed in the switch.
        /// </summary>
        private void UpdateFVDimensionByRoomLocation(IPlinkDeviceProps plinkDevice)
        {
            if (BusinessManager.Manager.KrnlManager is not ZalviroKernelManager km)
            {
                return;
            }
            var businessManager = BusinessManager.Manager;
            // The passed device is only used for its LocationID. The switch below works on the
            // kernel's own matching instance and its concrete type.
            var matchingPlink = km.GetAllPlinkDeviceProps().FirstOrDefault(x => x.LocationID.Equals(plinkDevice.LocationID));
            CConfig? activeConfig = km.GetAllConfig().FirstOrDefault(x => x.IsActive);
            List<string> allocatedChannelNames = km.GetAllAllocatedChannelNames().ToList();

            // These two lists are passed by ref to every GetBestAutoPlacement call in this method.
            // The callee can therefore replace them, and later calls for the same device get
            // whatever the earlier calls left. They are fetched fresh on each call of this method,
            // so nothing carries over between devices.
            List<IChannel> originalInputsLocation = km.GetAllocatedInputChannelsLocation();
            List<IChannel> originalOutputsLocation = km.GetAllocatedOutputChannelsLocation();

            // Channels are matched to device items by both Name and LocationID. An item with no
            // match here is not allocated in the active config, and it is skipped.
            var channels = km.GetAllAllocatedChannelInActiveConfig();

            // Each case first checks the concrete props type. On a mismatch it breaks out and
            // places nothing.
            switch (matchingPlink.DataType)
            {
                case EDataType.ANALOG_IO:
                    if (matchingPlink is not CAnalogDeviceProps analogDev)
                    {
                        break;
                    }
                    foreach (CAnalogIO cAnalogIO in analogDev.AnalogIOs)
                    {
                        // For each analog IO, the groups that contain its channel are placed
                        // first, then the channel itself. Each gets its own GetBestAutoPlacement
                        // call, so a group and its member can get different placements.
                        IChannel? cAnalogIOChannel = channels.FirstOrDefault(c => c.Name == cAnalogIO.Name && c.LocationID == cAnalogIO.LocationID);
                        // The groups are fetched again for every item, so the group check below
                        // sees the kernel's current state after earlier updates.
                        var groups = KernelManager.GetAllocatedGroups();

                        if (cAnalogIOChannel == null)
                        {
                            continue;
                        }
                        else
                        {
                            foreach (var group in groups)
                            {
                                // A group qualifies when its MemberRoomLocationIDs contains this
                                // channel's RoomLocationID and it still has its default dimension.
                                // For example, a channel with room ID R that belongs to groups G1
                                // and G2, both at default, leads to three placement calls: G1, G2,
                                // then the channel.
                                if (group.MemberRoomLocationIDs.FirstOrDefault(c => c == cAnalogIOChannel.RoomLocationID) != null && group.IsDefaultFVDimension())
                                {
                                    ConfigModel.UpdateObjectFVDimensionByRoomLocation(group.RoomLocationID, km.GetBestAutoPlacement(cAnalogIO, ref originalInputsLocation, ref originalOutputsLocation), BusinessManager.Manager);
                                }
                            }
                            if (cAnalogIOChannel.IsDefaultFVDimension())
                            {
                                ConfigModel.UpdateObjectFVDimensionByRoomLocation(cAnalogIOChannel.RoomLocationID, km.GetBestAutoPlacement(cAnalogIO, ref originalInputsLocation, ref originalOutputsLocation), BusinessManager.Manager);
                            }
                        }
                    }
                    // The USB receive items of an analog device follow the same pattern: first the
                    // groups that hold the channel, then the channel if it is still at its default
                    // dimension.
                    foreach (CUsbReceive usbReceive in analogDev.UsbReceiveExps)
                    {
                        IChannel? usbReceiveChannel = channels.FirstOrDefault(c => c.Name == usbReceive.Name && c.LocationID == usbReceive.LocationID);
                        var groups = KernelManager.GetAllocatedGroups();
                        if (usbReceiveChannel == null)
                        {
                            continue;
                        }
                        else
                        {
                            foreach (var group in groups)
                            {
                                if (group.MemberRoomLocationIDs.FirstOrDefault(c => c == usbReceiveChannel.RoomLocationID) != null && group.IsDefaultFVDimension())
                                {
                                    ConfigModel.UpdateObjectFVDimensionByRoomLocation(group.RoomLocationID, km.GetBestAutoPlacement(usbReceive, ref originalInputsLocation, ref originalOutputsLocation), BusinessManager.Manager);
                                }
                            }
                            if (usbReceiveChannel.IsDefaultFVDimension())
                            {
                                ConfigModel.UpdateObjectFVDimensionByRoomLocation(usbReceiveChannel.RoomLocationID, km.GetBestAutoPlacement(usbReceive, ref originalInputsLocation, ref originalOutputsLocation), BusinessManager.Manager);
                            }
                        }
                    }
                    // The USB transmit items use the same group-then-channel pattern. The null
                    // check is written the other way round, but the effect is the same.
                    foreach (CUsbTransmit usbTrans in analogDev.UsbTransmitExps)
                    {
                        var usbTransChannel = channels.FirstOrDefault(c => c.Name == usbTrans.Name && c.LocationID == usbTrans.LocationID);
                        var groups = KernelManager.GetAllocatedGroups();
                        if (usbTransChannel != null)
                        {
                            foreach (var group in groups)
                            {
                                if (group.MemberRoomLocationIDs.FirstOrDefault(c => c == usbTransChannel.RoomLocationID) != null && group.IsDefaultFVDimension())
                                {
                                    ConfigModel.UpdateObjectFVDimensionByRoomLocation(group.RoomLocationID, km.GetBestAutoPlacement(usbTrans, ref originalInputsLocation, ref originalOutputsLocation), BusinessManager.Manager);
                                }
                            }
                            if (usbTransChannel.IsDefaultFVDimension())
                            {
                                ConfigModel.UpdateObjectFVDimensionByRoomLocation(usbTransChannel.RoomLocationID, km.GetBestAutoPlacement(usbTrans, ref originalInputsLocation, ref originalOutputsLocation), BusinessManager.Manager);
                            }
                        }
                    }
                    break;
                case EDataType.PPLINKUSBEXP:
                    if (matchingPlink is not CUSBExpanderDeviceProps usbExpanderDevice)
                    {
                        break;
                    }
                    // For a USB expander device, its receive and transmit lists are placed with
                    // the same group-then-channel pattern as the analog case.
                    foreach (CUsbReceiveExp usbReceive in usbExpanderDevice.UsbReceiveExp)
                    {
                        IChannel? usbReceiveChannel = channels.FirstOrDefault(c => c.Name == usbReceive.Name && c.LocationID == usbReceive.LocationID);
                        var groups = KernelManager.GetAllocatedGroups();
                        if (usbReceiveChannel == null)
                        {
                            continue;
                        }
                        else
                        {
                            foreach (var group in groups)
                            {
                                if (group.MemberRoomLocationIDs.FirstOrDefault(c => c == usbReceiveChannel.RoomLocationID) != null && group.IsDefaultFVDimension())
                                {
                                    ConfigModel.UpdateObjectFVDimensionByRoomLocation(group.RoomLocationID, km.GetBestAutoPlacement(usbReceive, ref originalInputsLocation, ref originalOutputsLocation), BusinessManager.Manager);
                                }
                            }
                            if (usbReceiveChannel.IsDefaultFVDimension())
                            {
                                ConfigModel.UpdateObjectFVDimensionByRoomLocation(usbReceiveChannel.RoomLocationID, km.GetBestAutoPlacement(usbReceive, ref originalInputsLocation, ref originalOutputsLocation), BusinessManager.Manager);
                            }
                        }
                    }
                    foreach (CUsbTransmitExp usbTrans in usbExpanderDevice.UsbTransmitExp)
                    {
                        var usbTransChannel = channels.FirstOrDefault(c => c.Name == usbTrans.Name && c.LocationID == usbTrans.LocationID);
                        var groups = KernelManager.GetAllocatedGroups();
                        if (usbTransChannel != null)
                        {
                            foreach (var group in groups)
                            {
                                if (group.MemberRoomLocationIDs.FirstOrDefault(c => c == usbTransChannel.RoomLocationID) != null && group.IsDefaultFVDimension())
                                {
                                    ConfigModel.UpdateObjectFVDimensionByRoomLocation(group.RoomLocationID, km.GetBestAutoPlacement(usbTrans, ref originalInputsLocation, ref originalOutputsLocation), BusinessManager.Manager);
                                }
                            }
                            if (usbTransChannel.IsDefaultFVDimension())
                            {
                                ConfigModel.UpdateObjectFVDimensionByRoomLocation(usbTransChannel.RoomLocationID, km.GetBestAutoPlacement(usbTrans, ref originalInputsLocation, ref originalOutputsLocation), BusinessManager.Manager);
                            }
                        }
                    }
                    break;

                case EDataType.PPLINKBLUETOOTH:
                    if (matchingPlink is not CBluetoothDeviceProps bluetoothDeviceProps)
                    {
                        break;
                    }
                    // Bluetooth receive channels get the group-then-channel pattern. The single
                    // transmit below is placed on its own, with no group pass.
                    foreach (CBluetoothReceive blueToothRec in bluetoothDeviceProps.BluetoothReceive)
                    {
                        IChannel? blueToothRecChannel = channels.FirstOrDefault(c => c.Name == blueToothRec.Name && c.LocationID == blueToothRec.LocationID);
                        var groups = KernelManager.GetAllocatedGroups();
                        if (blueToothRecChannel != null)
                        {
                            foreach (var group in groups)
                            {
                                if (group.MemberRoomLocationIDs.FirstOrDefault(c => c == blueToothRecChannel.RoomLocationID) != null && group.IsDefaultFVDimension())
                                {
                                    ConfigModel.UpdateObjectFVDimensionByRoomLocation(group.RoomLocationID, km.GetBestAutoPlacement(blueToothRec, ref originalInputsLocation, ref originalOutputsLocation), BusinessManager.Manager);
                                }
                            }
                            if (blueToothRecChannel.IsDefaultFVDimension())
                            {
                                ConfigModel.UpdateObjectFVDimensionByRoomLocation(blueToothRecChannel.RoomLocationID, km.GetBestAutoPlacement(blueToothRec, ref originalInputsLocation, ref originalOutputsLocation), BusinessManager.Manager);
                            }
                        }
                    }
                    // BluetoothTransmit is one object, not a list. If it has no allocated channel,
                    // the method returns; since this is the last step of the case, nothing further
                    // is skipped.
                    IChannel? channel = channels.FirstOrDefault(c => c.Name == bluetoothDeviceProps.BluetoothTransmit.Name && c.LocationID == bluetoothDeviceProps.BluetoothTransmit.LocationID);
                    if (channel == null)
                    {
                        return;
                    }
                    // A transmit channel that has already been moved from its default dimension
                    // keeps its placement.
                    if (!channel.IsDefaultFVDimension())
                    {
                        break;
                    }
                    ConfigModel.UpdateObjectFVDimensionByRoomLocation(channel.RoomLocationID, km.GetBestAutoPlacement(bluetoothDeviceProps.BluetoothTransmit, ref originalInputsLocation, ref originalOutputsLocation), BusinessManager.Manager);
                    break;
                case EDataType.PPLINKBMA360:
                    if (matchingPlink is not CBMA360DeviceProps bMA360DeviceProps)
                    {
                        break;
                    }
                    // The BMA360 microphone is a single channel and gets no group pass. If it is
                    // not allocated, the method returns here, so the speaker outputs below are not
                    // placed either.
                    IChannel? micchannel = channels.FirstOrDefault(c => c.Name == bMA360DeviceProps.BMA360Microphone.Name && c.LocationID == bMA360DeviceProps.BMA360Microphone.LocationID);

                    if (micchannel == null)
                    {
                        return;
                    }
                    if (micchannel.IsDefaultFVDimension())
                    {
                        ConfigModel.UpdateObjectFVDimensionByRoomLocation(micchannel.RoomLocationID, km.GetBestAutoPlacement(bMA360DeviceProps.BMA360Microphone, ref originalInputsLocation, ref originalOutputsLocation), BusinessManager.Manager);
                    }
                    // Each allocated speaker output gets the group-then-channel pattern, after the
                    // microphone.
                    foreach (CBMA360SpeakerOutput speaker in bMA360DeviceProps.BMA360SpeakerOutput)
                    {
                        IChannel? speakerChannel = channels.FirstOrDefault(c => c.Name == speaker.Name && c.LocationID == speaker.LocationID);
                        var groups = KernelManager.GetAllocatedGroups();
                        if (speakerChannel != null)
                        {
                            foreach (var group in groups)
                            {
                                if (group.MemberRoomLocationIDs.FirstOrDefault(c => c == speakerChannel.RoomLocationID) != null && group.IsDefaultFVDimension())
                                {
                                    ConfigModel.UpdateObjectFVDimensionByRoomLocation(group.RoomLocationID, km.GetBestAutoPlacement(speakerChannel, ref originalInputsLocation, ref originalOutputsLocation), BusinessManager.Manager);
                                }
                            }
                            if (speakerChannel.IsDefaultFVDimension())
                            {
                                ConfigModel.UpdateObjectFVDimensionByRoomLocation(speakerChannel.RoomLocationID, km.GetBestAutoPlacement(speaker, ref originalInputsLocation, ref originalOutputsLocation), BusinessManager.Manager);
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Fills _canvasVM from the kernel and leaves it refreshed and fitted to the page. The
        /// steps below run in a fixed order: place, build nodes, publish Nodes, then wire
        /// references, gating, mixer connectors, routes and lines.
        /// </summary>
        public void Load(CustomCanvas customCanvas)
        {
            Stopwatch sw = new();
            sw.Start();
            var kernel = BusinessManager.Manager.KrnlManager;

            // The placement pass for every plink device is finished before any node below is
            // created.
            if (kernel != null)
            {
                var plinkDevices = kernel.GetAllPlinkDeviceProps().ToList();
                foreach (var plinkDevice in plinkDevices)
                {
                    UpdateFVDimensionByRoomLocation(plinkDevice);
                }
            }

            BusinessManager.Manager.HistoryManager.IsPaused = false;
            // Only channels allocated in the active config become nodes. Each one starts as a
            // top-level node, and the group pass below may pull it into a group.
            var channels = kernel.GetAllAllocatedChannelInActiveConfig();
            List<IFVLazyObject> lazyNodes = [];
            List<IFVLazyObject> lazySubNodes = [];
            var groups = KernelManager.GetAllocatedGroups();
            var boundaryBoxes = KernelManager.GetActiveConfig().ComponentBoxes;
            var crosspoints = KernelManager.GetActiveConfig().Crosspoints;
            var mixerBlocks = KernelManager.GetActiveConfig().MixerBlocks;
            var virRefs = KernelManager.GetActiveConfig().VirturalReferences;
            var gatingGroup = KernelManager.GetActiveConfig().GatingGroups;
            var cameraProps = KernelManager.GetAllAllocatedCameras();
            foreach (IChannel channelProp in channels)
            {

                lazyNodes.Add(FVResourceInitializer.CreateChannel(channelProp, _canvasVM));
            }

            // Groups are handled in kernel order. For each member room ID that matches an
            // allocated channel, the top-level node with that RoomLocationID is removed, so a
            // grouped channel shows only inside groups. Member IDs with no allocated channel are
            // skipped.
            foreach (var group in groups)
            {
                var lazyGroupVM = FVResourceInitializer.CreateGroup(_canvasVM, group);
                foreach (var member in group.MemberRoomLocationIDs)
                {
                    var channel = channels.FirstOrDefault(li => li.RoomLocationID.Equals(member));
                    if (channel != null)
                    {
                        lazyNodes.RemoveAll(nod => nod.Model.RoomLocationID.Equals(channel.RoomLocationID));
                        // Only groups already added to lazyNodes are searched, because the current
                        // group is appended after its members. For example, if channel X is in
                        // groups A then B, A builds X with CreateMemberChannel, while B finds X in
                        // A and gets a clone instead.
                        var lazyGroups = lazyNodes.Where(obj => obj is FVLazyGroupVM).Cast<FVLazyGroupVM>().ToList();
                        if (lazyGroups.Any(g => g.Members.Any(m => m.Model.RoomLocationID.Equals(member))))
                        {
                            foreach (var groupObj in lazyGroups)
                            {
                                FVLazyChannelVM? current = groupObj.Members.FirstOrDefault(m => m.Model.RoomLocationID.Equals(member));
                                if (current != null)
                                {
                                    // Cloning gives each group its own view model instance for a
                                    // shared channel. The first earlier group found that holds the
                                    // member supplies the model.
                                    var clonedChannel = FVResourceInitializer.CloneChannel(current.Model, _canvasVM);
                                    lazyGroupVM.AddMember(clonedChannel);
                                    break;
                                }
                            }
                            continue;
                        }
                        else
                        {
                            var memberVM = FVResourceInitializer.CreateMemberChannel(channel, _canvasVM);
                            lazyGroupVM.AddMember(memberVM);
                        }
                    }
                }
                lazyNodes.Add(lazyGroupVM);
            }

            // Boundary boxes, mixer blocks, gating groups and cameras are added as top-level nodes
            // after the groups, which fixes their order in the collection.
            foreach (var boundaryBox in boundaryBoxes)
            {
                lazyNodes.Add(FVResourceInitializer.CreateBoundaryBox(_canvasVM, boundaryBox));
            }
            foreach (var mixerBlock in mixerBlocks)
            {
                lazyNodes.Add(FVResourceInitializer.CreateMixerBlock(_canvasVM, mixerBlock, customCanvas));
            }
            foreach (var gate in gatingGroup)
            {
                lazyNodes.Add(FVResourceInitializer.CreateGatingGroup(_canvasVM, gate));
            }
            foreach (var cProps in cameraProps)
            {
                lazyNodes.Add(FVResourceInitializer.CreateCameraVM(_canvasVM, cProps));
            }
            // From here on, every lookup goes through _canvasVM.Model.Nodes. Steps that search the
            // canvas therefore have to stay below this assignment.
            _canvasVM.Model.Nodes = new ObservableCollection<IFVLazyObject>(lazyNodes);
            foreach (var virRef in virRefs)
            {
                // The output of a virtual reference is looked for among the top-level nodes first,
                // then among group members, without duplicates. Only the first match is used, and
                // only when it is a channel node.
                var output = lazyNodes.Where(c => c.Model.RoomLocationID.Equals(virRef.OutputLocationID)).ToList();

                foreach (var group in lazyNodes.Where(c => c is FVLazyGroupVM))
                {
                    FVLazyChannelVM? member = ((FVLazyGroupVM)group).Members.FirstOrDefault(mem => mem.Model.RoomLocationID.Equals(virRef.OutputLocationID));
                    if (member != null)
                    {
                        if (!output.Contains(member))
                        {
                            output.Add(member);
                        }
                    }
                }
                IFVLazyObject? outputNode = output.FirstOrDefault();
                FVLazyChannelVM? channelOutput = outputNode as FVLazyChannelVM;
                if (channelOutput != null)
                {
                    // The owning device is found from the parent of the virtual reference's own
                    // LocationID, not the output's. Without it, no tag is made.
                    var parentDevProps = _canvasVM.KernelManager.GetAllGeneralDeviceProps().FirstOrDefault(dProps => dProps.LocationID.Equals(virRef.LocationID.GetParentLocationID()));
                    if (parentDevProps != null)
                    {
                        var plinks = _canvasVM.KernelManager.GetAttachedPLinkProps(parentDevProps.LocationID).ToList();
                        List<FVLazyChannelVM> outputs = [];
                        // If the output is a BMA360 speaker on a plink attached to that device,
                        // the peer outputs are its sibling BMA360 speakers. Otherwise the peers
                        // are every output under the same device that supports custom references,
                        // minus the BMA360 speakers on attached plinks. The loop removes items
                        // while iterating over a copy.
                        if (channelOutput.FVObjectType == EFVObjectType.BMA360SpeakerOutput && plinks.Any(pl => pl.LocationID.Equals(channelOutput.LocationID.GetParentLocationID())))
                        {
                            outputs = FVNodeExtension.GetAllChannelsByParentID(_canvasVM.Model.Nodes, channelOutput.LocationID.GetParentLocationID(), EFVObjectType.BMA360SpeakerOutput);
                        }
                        else
                        {
                            outputs = FVNodeExtension.GetAllChannelsByParentDeviceId(_canvasVM.Model.Nodes, channelOutput.LocationID, EFVObjectType.None)
                                .Where(c => c.Model.FVObjectType.IsOutputCustomReferenceSupported()).ToList();
                            foreach (var outP in outputs.ToList())
                            {
                                if (outP.FVObjectType == EFVObjectType.BMA360SpeakerOutput && plinks.Any(pl => pl.LocationID.Equals(outP.LocationID.GetParentLocationID())))
                                {
                                    outputs.Remove(outP);
                                }
                            }
                        }
                        // The next free reference number is read before the new tag is inserted.
                        // It is then pushed to every peer output below.
                        _canvasVM.OutputReferenceManager.GetNextAvailableCustomReference(channelOutput, out _, out _, out _, out int nextAvailableCustomReference);
                        var fvTag = FVResourceInitializer.CreateTag(_canvasVM, channelOutput, virRef);
                        // The label comes from the last ObjectID of the reference's location,
                        // taken modulo 4, plus one. For example, ObjectID 6 gives 6 % 4 = 2 and so
                        // "C3", while ObjectID 4 gives "C1". Labels therefore cycle from C1 to C4.
                        var id = (int)(virRef.LocationID.IDNode[^1].ObjectID % 4);
                        fvTag.TagText = "C" + (id + 1).ToString();
                        fvTag.UpdateTooltip(parentDevProps.Name);
                        // The tag is inserted at index 0, so the newest virtual reference tag
                        // comes first in the output's list.
                        channelOutput.CustomReferencesList.Insert(0, fvTag);
                        foreach (var output2 in outputs)
                        {
                            _canvasVM.OutputReferenceManager.UpdateNextAvailableCustomTagText(output2, false, nextAvailableCustomReference);
                        }
                    }
                }
            }
            // The gating groups are taken as a snapshot list. Each mic location ID adds every
            // channel instance the nodes extension returns for that room ID, which can include
            // more than one node for a channel.
            foreach (var gatingGroupVM in _canvasVM.Model.Nodes.Where(c => c is FVLazyGatingGroupVM).Cast<FVLazyGatingGroupVM>().ToList())
            {
                // The cast assumes each gating group node's RefNode is a CGatingGroup, as created
                // by CreateGatingGroup.
                foreach (var micLocation in ((CGatingGroup)gatingGroupVM.Model.RefNode).MicLocationIDs)
                {
                    var channels2 = _canvasVM.Model.Nodes.GetAllChannelInstancesByRoomLocationID(micLocation).Cast<FVLazyChannelVM>().ToList();
                    foreach (var channel in channels2)
                    {
                        gatingGroupVM.AddMember(channel);
                    }
                }
            }
            // This runs after the tags, groups and gating members exist, so each
            // mic-reference-capable channel refreshes against the finished canvas.
            var customReferenceCapableChannels = FVNodeExtension.GetAllChannels(_canvasVM.Model.Nodes).Where(c => c.FVObjectType.IsMicReferenceTagSupported());
            foreach (var channel in customReferenceCapableChannels)
            {
                channel.OnReferenceLocationIDChanged();
            }
            foreach (var mixerBlock in mixerBlocks)
            {
                var block = FVNodeExtension.GetMixerBlock(_canvasVM.Model.Nodes, mixerBlock.RoomLocationID);

                // The ID lists are iterated as copies, so if the connector handler changes
                // LeftRoomLocationIDs or RightRoomLocationIDs, the loop still completes. An ID
                // with no matching connector is skipped, and each channel instance with that ID is
                // connected separately.
                foreach (var leftID in mixerBlock.LeftRoomLocationIDs.ToList())
                {
                    var objectsOnLeft = _canvasVM.Model.Nodes.GetAllChannelInstancesByRoomLocationID(leftID).Cast<FVLazyChannelVM>().ToList();
                    CMixerBlockConnector? leftConnecter = mixerBlock.LeftMixerBlockConnector.FirstOrDefault(cnt => cnt.ConnectedRoomLocationID.Equals(leftID));
                    if (leftConnecter != null)
                    {
                        foreach (var leftObj in objectsOnLeft)
                        {
                            // The busy state is set again before each connection, once per
                            // connected object.
                            UIServices.SetBusyState();
                            _canvasVM.MixerBlockManager.MixerBlockConnectorAddedHandler(leftConnecter, block, leftObj, EConnectorPosition.Left);
                        }
                    }
                }
                foreach (var rightID in mixerBlock.RightRoomLocationIDs.ToList())
                {
                    var objectsOnRight = _canvasVM.Model.Nodes.GetAllChannelInstancesByRoomLocationID(rightID).Cast<FVLazyChannelVM>().ToList();
                    CMixerBlockConnector? rightConnecter = mixerBlock.RightMixerBlockConnector.FirstOrDefault(cnt => cnt.ConnectedRoomLocationID.Equals(rightID));
                    if (rightConnecter != null)
                    {
                        foreach (var rightObj in objectsOnRight)
                        {
                            UIServices.SetBusyState();
                            _canvasVM.MixerBlockManager.MixerBlockConnectorAddedHandler(rightConnecter, block, rightObj, EConnectorPosition.Right);
                        }
                    }
                }
                // Called after all connectors of this block are added, so it sees the complete
                // left and right sets.
                block.InitLeftRightMemberIDs(mixerBlock);
            }
            // Routes are created only now, after every node, group member and mixer connector
            // exists.
            foreach (var crosspoint in crosspoints)
            {
                _canvasVM.RouteManager.CreateRouteOnInitiationCrosspoint(crosspoint);
            }
            GenerateAssociationLineOnInitiation();
            // Each group runs its expansion handler once, after its members and routes are in
            // place.
            foreach (var group in _canvasVM.Model.Nodes.GetAllGroups())
            {
                group.OnGroupExpansionChanged();
            }
            // Refresh, first load and fit-to-page come last, so the fit uses the content rectangle
            // of the fully built canvas.
            _canvasVM.EnsureUIRefresh();
            _canvasVM.FirstLoad();
            _canvasVM.FVZoomAndPanManager.FitToPage(_canvasVM.Model, _canvasVM.GetCurrentContentRect());
            sw.Stop();
        }
        /// <summary>
        /// Links each BMA360 microphone channel on the canvas to every VoiceLift channel that
        /// shares its parent location. For example, a microphone whose device holds two voice lifts
        /// gets two association lines. A microphone with no voice lift siblings gets none.
        /// </summary>
        private void GenerateAssociationLineOnInitiation()
        {
            List<FVLazyChannelVM> micInRooms = FVNodeExtension.GetAllChannels(_canvasVM.Model.Nodes).Where(x => (x is FVLazyChannelVM channel && channel.FVObjectType == EFVObjectType.BMA360Microphone)).ToList();
            foreach (var mic in micInRooms)
            {
                // Siblings are found from the microphone model's parent LocationID, so only voice
                // lifts under the same device are linked.
                List<FVLazyChannelVM> voiceLiftsInDevice = FVNodeExtension.GetAllChannelsByParentID(_canvasVM.Model.Nodes, mic.Model.LocationID.GetParentLocationID(), EFVObjectType.VoiceLift).ToList();
                foreach (FVLazyChannelVM vlChannel in voiceLiftsInDevice)
                {
                    _canvasVM.RouteManager.RequestCreateAssociationLine(mic, vlChannel);
                }
            }
        }
        #endregion
    }
}
