/*
 * Decides what dropping dragged resources onto the canvas would do and whether it is allowed, then
 * builds and sends the commands that carry out the allocation. DetectAllocatingAction reads the
 * collision quad tree, the Ctrl key and the dragged resources held in _resources. It writes the
 * chosen EAllocationProcess and target object back into _resources, and
 * UpdateUnitStateBaseOnCurrentProcess turns that process into a canvas state. The Execute methods
 * build allocate or group commands, name new objects against a list of used names, and pass them
 * to BusinessManager.Manager.SendCommand. ExecuteAllocateOnGrouping handles a grouped drop in one
 * transaction, sending every resource and then batching all group creations into a single bulk
 * command.
 */
#region

using Constants = Common.Constants;
using BusinessModels;
using BusinessModels.Helpers;
using Common;
using static Common.Constants;
using Common.Helpers;
using CommonUI.Containers;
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
using System.Windows.Media;
using BoundaryBoxVM = CommonUI.ViewModels.FVLazyBoundaryBoxVM;
using ChannelVM = CommonUI.ViewModels.FVLazyChannelVM;
using GroupingDropShadowModel = CommonUI.BussinessLogic.GroupingDropShadowCache.GroupingDropShadowModel;
using GroupVM = CommonUI.ViewModels.FVLazyGroupVM;
#endregion

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// Contain all business logics that will occur when dragging an device asset from canvas component to any part of canvas.
    /// </summary>
    public partial class AllocationManager : SimpleViewModelBase
    {
        #region Validation & Collision

        /// <summary>
        /// Returns true when the drop given by bound (the dragged area) and point (the cursor) is
        /// accepted, and on every path leaves CurrentAllocationProcess and
        /// AllocationProcessTargetObject set for the caller. Overlapping a node can mean joining a
        /// group, filling an orphan channel or combining two channels. Free space means standalone
        /// or a new group, but only inside 0..12000 on both axes. Any path that matches no branch
        /// ends as InvalidAllocation with no target.
        /// </summary>
        private bool DetectAllocatingAction(Rect bound, Point point)
        {
            // The default test passes true as the last IsOverlapping argument; a
            // WalkingRecorderGateway drag repeats the test with false, and that result replaces
            // the first one.
            var isAreaFree = !QuadTreeHelper.IsOverlapping(bound, _resources.CollisionQuadTree, true);
            if (_resources.BaseAllocateType == EAllocateResource.WalkingRecorderGateway)
            {
                isAreaFree = !QuadTreeHelper.IsOverlapping(bound, _resources.CollisionQuadTree, false);
            }

            // An orphan among the dragged resources, or a held Ctrl key, makes any overlapping
            // drop invalid, because the group and merge branches below are entered only when both
            // are absent.
            bool isContainOrphan = _resources.AllocatingResources.Any(res => res.IsOrphan);
            var noCtrlIsDowned = (Keyboard.Modifiers & ModifierKeys.Control) != ModifierKeys.Control;

            if (!isAreaFree)
            {
                if (!isContainOrphan && noCtrlIsDowned)
                {
                    //this will handle dragging user into a group:
                    var nodeInside = _resources.CollisionQuadTree.GetNodesInside(new Rect(point, point));
                    if (_resources.BaseAllocateType != EAllocateResource.AllStandard)
                    {
                        // Gateway drops may overlap nodes. They are rejected only when a node in
                        // the bound is a boundary box whose width times height is exactly 40000
                        // (200 by 200 or 100 by 400 both match). No 0..12000 range check applies
                        // on this path.
                        if (_resources.BaseAllocateType == EAllocateResource.WalkingRecorderGateway)
                        {
                            nodeInside = _resources.CollisionQuadTree.GetNodesInside(bound);
                            // Standalone is set before the scan so that a true return carries it;
                            // the scan overwrites it only when rejecting.
                            _resources.CurrentAllocationProcess = EAllocationProcess.AllocateStandalone;
                            _resources.AllocationProcessTargetObject = null;
                            foreach (var n in nodeInside)
                            {
                                if (n is BoundaryBoxVM box && box.BoxWidth * box.BoxHeight == 40000)
                                {
                                    _resources.CurrentAllocationProcess = EAllocationProcess.InvalidAllocation;
                                    return false;
                                }
                            }
                            return true;
                        }

                        // Nodes are checked in the order the quad tree returns them; the first
                        // node that matches a rule decides the process, and later nodes are not
                        // looked at.
                        foreach (var n in nodeInside)
                        {
                            // Two cases are accepted. The first is a plain group (GroupDataType
                            // equal to EGroupable.Group) with a resource type allowed to join
                            // groups. The second is any group whose object type equals the dragged
                            // type, whether or not that type may otherwise join groups.
                            if (n is GroupVM &&
                                //allow auto combine channel into group
                            ((((GroupVM)n).GroupDataType == (EDataType)EGroupable.Group &&
                              IsAbleToAllocateAsMemberOrCombineToGroup(_resources.BaseAllocateType) ||
                              ((GroupVM)n).FVObjectType == _resources.BaseAllocateType.AllocateResourceTypeToFVObject())))
                            {
                                _resources.CurrentAllocationProcess =
                                    EAllocationProcess.AllocateChannelToBeAMember;
                                _resources.AllocationProcessTargetObject = (GroupVM)n;
                                return true;
                            }

                            //when the allocating resource is used to merge into the orphant channel:
                            if (n is ChannelVM)
                            {
                                // When the types differ, a merge needs exactly one dragged
                                // resource whose type pairs with the channel according to
                                // IsValidToMergeInto, and an orphan target. A non-orphan target
                                // here matches nothing and the loop continues.
                                if (((ChannelVM) n).FVObjectType != _resources.BaseAllocateType
                                        .AllocateResourceTypeToFVObject() &&
                                    IsValidToMergeInto(((ChannelVM) n).FVObjectType,
                                        _resources.BaseAllocateType
                                            .AllocateResourceTypeToFVObject()) &&
                                    _resources.AllocatingResources.Count == 1)
                                {
                                    if (((ChannelVM) n).IsOrphan)
                                    {
                                        _resources.CurrentAllocationProcess =
                                            EAllocationProcess.AllocateRealChannelIntoOrphanChannel;
                                        _resources.AllocationProcessTargetObject = (ChannelVM) n;
                                        return true;
                                    }
                                }
                                else if (((ChannelVM) n).FVObjectType == _resources.BaseAllocateType
                                             .AllocateResourceTypeToFVObject() &&
                                         IsAbleToAllocateAsMemberOrCombineToGroup(_resources.BaseAllocateType))
                                {
                                    // When the types are equal and the type is groupable, an
                                    // orphan target takes a single non-orphan dragged resource as
                                    // its real channel, while a non-orphan target is combined with
                                    // the dragged one into a new group.
                                    if (((ChannelVM) n).IsOrphan)
                                    {
                                        if (_resources.AllocatingResources.Count == 1 &&
                                            !_resources.AllocatingResources.First().IsOrphan)
                                        {
                                            _resources.CurrentAllocationProcess =
                                                EAllocationProcess.AllocateRealChannelIntoOrphanChannel;
                                            _resources.AllocationProcessTargetObject = (ChannelVM) n;
                                            return true;
                                        }
                                    }
                                    else
                                    {
                                        // The target channel is kept so the later step knows which
                                        // existing channel joins the dragged one in the new group.
                                        _resources.CurrentAllocationProcess =
                                            EAllocationProcess.AllocateChannelToCombineChannelChannelIntoGroup;
                                        _resources.AllocationProcessTargetObject = (ChannelVM) n;
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // AllStandard drags over occupied space skip the node scan and, with no
                        // orphans and no Ctrl, are always accepted as AllocateByGrouping with no
                        // target.
                        _resources.CurrentAllocationProcess = EAllocationProcess.AllocateByGrouping;
                        _resources.AllocationProcessTargetObject = null;
                        return true;
                    }
                }
            }
            else
            {
                // On free space, a group for combined channels needs two or more resources and no
                // Ctrl. Otherwise the process is AllocateStandalone, and the bounds check below
                // still decides the return value.
                _resources.CurrentAllocationProcess = (noCtrlIsDowned && (_resources.AllocatingResources.Count > 1))
                    ? EAllocationProcess.AllocateGroupForCombinedChannels
                    : EAllocationProcess.AllocateStandalone;

                // Example: a free bound starting at (11900, 50) with width 200 has Right 12100, so
                // it fails this check and the drop becomes InvalidAllocation even though nothing
                // overlaps.
                if (bound.Bottom <= 12000
                    && bound.Right <= 12000
                    && bound.Left >= 0
                    && bound.Top >= 0)
                {
                    _resources.AllocationProcessTargetObject = null;
                    return true;
                }
            }

            // Reached by overlapping drops with Ctrl or orphans, by overlapping drops whose nodes
            // match no rule, and by free drops outside the 0..12000 range.
            _resources.CurrentAllocationProcess = EAllocationProcess.InvalidAllocation;
            _resources.AllocationProcessTargetObject = null;
            return false;
        }

        /// <summary>
        /// A dragged VoIP, Telco, Usb, xUSB or Bluetooth resource can merge only into a channel
        /// whose type belongs to the matching pair, as judged by the matching Pair extension; every
        /// other dragged type returns false.
        /// </summary>
        private bool IsValidToMergeInto(EFVObjectType targetChannel, EFVObjectType draggingResource)
        {
            if (draggingResource == EFVObjectType.VoIP && targetChannel.IsVOIPPair())
            {
                return true;
            }

            if (draggingResource == EFVObjectType.Telco && targetChannel.IsTelcoPair())
            {
                return true;
            }

            if (draggingResource == EFVObjectType.Usb && targetChannel.IsUSBPair())
            {
                return true;
            }

            if (draggingResource == EFVObjectType.xUSB && targetChannel.IsxUSBPair())
            {
                return true;
            }

            if (draggingResource == EFVObjectType.Bluetooth && targetChannel.IsBluetoothPair())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the first canvas channel with the given data type whose last location node has
        /// ObjectID 0, or null if there is none. For each channel of that type, the model RefNode
        /// is cast to IChannel to read its location.
        /// </summary>
        private ChannelVM GetChannelWithTypeIndex(EDataType type, int index)
        {
            return (ChannelVM)CanvasVM.Model.Nodes.FirstOrDefault(n => ((n is ChannelVM) && ((ChannelVM)n).DataType == type && ((IChannel)(((ChannelVM)n).Model.RefNode)).LocationID.IDNode[((IChannel)(((ChannelVM)n).Model.RefNode)).LocationID.IDNode.Length - 1].ObjectID == 0));
        }

        /// <summary>
        /// Wraps the allocated channel in a new view model and adds it to the canvas nodes. For
        /// four data types it then moves the channel next to an existing paired channel before
        /// running auto placement on it alone.
        /// </summary>
        private void ChannelAllocatedInHuddleHandler(IChannel cChannel)
        {
            var newChannelVM = FVResourceInitializer.CreateChannel(cChannel, CanvasVM);
            CanvasVM.Model.Nodes.Add(newChannelVM);

            Vector firstPoint;

            // QTelcoOut pairs with TelcoIn, QTelcoIn with TelcoOut, Codec8 USBOut with USBIn, and
            // Codec8 USBIn with USBOut. If no paired channel is found, or for any other type, the
            // offset is zero and only auto placement positions the channel.
            switch (cChannel.DataType)
            {
                case EDataType.Channels_QTelcoOut:
                    var qtelcoin = GetChannelWithTypeIndex(EDataType.Channels_TelcoIn, 0);

                    if (qtelcoin != null)
                    {
                        // The offset is the target point 30 above the paired channel's top left,
                        // minus the new channel's top left: paired at (100, 200) and new at (40,
                        // 60) gives (100, 170) - (40, 60) = (60, 110).
                        firstPoint = new Point(qtelcoin.Model.Skeleton.BodyBound.TopLeft.X,
                                               qtelcoin.Model.Skeleton.BodyBound.TopLeft.Y - 30) -
                                     newChannelVM.Model.Skeleton.BodyBound.TopLeft;
                    }
                    else
                    {
                        firstPoint = new Vector(0, 0);
                    }

                    break;
                case EDataType.Channels_QTelcoIn:
                    var qtelcoout = GetChannelWithTypeIndex(EDataType.Channels_TelcoOut, 0);

                    if (qtelcoout != null)
                    {
                        firstPoint = new Point(qtelcoout.Model.Skeleton.BodyBound.TopLeft.X,
                                               qtelcoout.Model.Skeleton.BodyBound.TopLeft.Y - 30) -
                                     newChannelVM.Model.Skeleton.BodyBound.TopLeft;
                    }
                    else
                    {
                        firstPoint = new Vector(0, 0);
                    }

                    break;
                case EDataType.Codec8Channels_USBOut:
                    var usbout = GetChannelWithTypeIndex(EDataType.Channels_USBIn, 0);

                    if (usbout != null)
                    {
                        firstPoint = new Point(usbout.Model.Skeleton.BodyBound.TopLeft.X,
                                               usbout.Model.Skeleton.BodyBound.TopLeft.Y - 30) -
                                     newChannelVM.Model.Skeleton.BodyBound.TopLeft;
                    }
                    else
                    {
                        firstPoint = new Vector(0, 0);
                    }

                    break;
                case EDataType.Codec8Channels_USBIn:
                    var usbin = GetChannelWithTypeIndex(EDataType.Channels_USBOut, 0);

                    if (usbin != null)
                    {
                        firstPoint = new Point(usbin.Model.Skeleton.BodyBound.TopLeft.X,
                                               usbin.Model.Skeleton.BodyBound.TopLeft.Y - 30) -
                                     newChannelVM.Model.Skeleton.BodyBound.TopLeft;
                    }
                    else
                    {
                        firstPoint = new Vector(0, 0);
                    }

                    break;
                default:
                    firstPoint = new Vector(0, 0);
                    break;
            }

            newChannelVM.Move(firstPoint);
            // Auto placement runs after the offset move, so it starts from the position next to
            // the paired channel; the new channel is the only object passed for placement, with an
            // empty second list.
            var quaTreeTmp = CanvasVM.Model.Nodes.ToList()
                .CreateMarginBoundaryQuadTree(new List<string> { newChannelVM.FVID });
            CanvasVM.DraggingManager.ExecuteNodeAutoPlacement(quaTreeTmp, new List<IFVLazyObject> { newChannelVM },
                                                              new List<IFVLazyObject>());
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The twelve listed types cannot join or combine into a group; every other value,
        /// including AllStandard, returns true.
        /// </summary>
        private bool IsAbleToAllocateAsMemberOrCombineToGroup(EAllocateResource allocateType)
        {
            if (allocateType == EAllocateResource.Camera ||
                allocateType == EAllocateResource.Mic ||
                allocateType == EAllocateResource.LoudSpeaker ||
                allocateType == EAllocateResource.GatingGroup ||
                allocateType == EAllocateResource.Ptz ||
                allocateType == EAllocateResource.Status ||
                allocateType == EAllocateResource.VirtualReference ||
                allocateType == EAllocateResource.UserInterfacePanel ||
                allocateType == EAllocateResource.AmbientSensor ||
                allocateType == EAllocateResource.PortableRecorder ||
                allocateType == EAllocateResource.VectarFrameTelcoPhone ||
                allocateType == EAllocateResource.WalkingRecorderGateway)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the shared type when all assets have the same AllocateResourceType, and
        /// AllStandard otherwise. For example, [Mic, Mic] gives Mic and [Mic, Camera] gives
        /// AllStandard. An empty list also gives AllStandard because its distinct count is zero.
        /// </summary>
        private EAllocateResource CalculateBaseAllocateType(List<AllocatableResource> deviceAssets)
        {
            var distinct = new List<EAllocateResource>();
            foreach (var asset in deviceAssets)
            {
                distinct.Add(asset.AllocateResourceType);
            }

            var groupType = distinct.Distinct();
            if (groupType.Count() == 1 && groupType.First() != EAllocateResource.AllStandard)
            {
                return groupType.First();
            }

            return EAllocateResource.AllStandard;
        }

        /// <summary>
        /// Maps the process chosen by DetectAllocatingAction to a canvas state. The three
        /// group-related processes all show AddMemberToGroup, standalone and grouping show
        /// ValidAllocating, None leaves the current state as it is, and any unlisted value is shown
        /// as invalid.
        /// </summary>
        private void UpdateUnitStateBaseOnCurrentProcess(EAllocationProcess allocationProcess)
        {
            switch (allocationProcess)
            {
                case EAllocationProcess.AllocateRealChannelIntoOrphanChannel:
                    CanvasVM.CanvasStateManager.SetState(EFVUnitState.AllocateRealChannelIntoOrphanChannel);
                    break;
                case EAllocationProcess.AllocateGroupForCombinedChannels:
                case EAllocationProcess.AllocateChannelToBeAMember:
                case EAllocationProcess.AllocateChannelToCombineChannelChannelIntoGroup:
                    CanvasVM.CanvasStateManager.SetState(EFVUnitState.AddMemberToGroup);
                    break;
                case EAllocationProcess.AllocateByGrouping:
                case EAllocationProcess.AllocateStandalone:
                    CanvasVM.CanvasStateManager.SetState(EFVUnitState.ValidAllocating);
                    break;
                case EAllocationProcess.InvalidAllocation:
                    CanvasVM.CanvasStateManager.SetState(EFVUnitState.InvalidAllocating);
                    break;
                case EAllocationProcess.None:
                    break;
                default:
                    CanvasVM.CanvasStateManager.SetState(EFVUnitState.InvalidAllocating);
                    break;
            }
        }

        //this is the best way i can think of to have node & route still display while railing mouse event + accept drop
        private void SetHitTestVisibleForNodeAndRoute(bool value)
        {
            // Only FVNodeBaseVM nodes that have a view are changed; other node types keep their
            // current hit-test setting.
            foreach (var node in CanvasVM.Model.Nodes)
            {
                if (node is FVNodeBaseVM fvnode)
                {
                    if (fvnode.View?.IsHitTestVisible != null)
                    {
                        fvnode.View.IsHitTestVisible = value;
                    }
                }
            }

            foreach (var route in CanvasVM.Model.Routes)
            {
                if (route is FlowRouteVM fvRoute)
                {
                    // Routes whose object type is a BMA360 association line keep their hit-test
                    // setting whatever value is passed.
                    if (fvRoute.View?.IsHitTestVisible != null &&
                        !fvRoute.FVObjectType.IsBMA360AssociationLine())
                    {
                        fvRoute.View.IsHitTestVisible = value;
                    }
                }
            }
        }
        #endregion

        #region Allocate Functions

        private void ExecuteAllocateMixerBlock(List<CFVDimension> dimensions, List<string> usedNames)
        {
            // Without a config model nothing is sent, since the room location comes from it.
            if (CanvasVM.ConfigModel != null)
            {
                // The name is derived from the mixer block seed name and checked against
                // usedNames, so it does not clash with existing names.
                var mb = new CMixerBlock
                {
                    Name = NamingHelper.GetDefaultObjectName(Constants.MixerBlockSeedName,
                                                             EDataType.Components_MixerBlock,
                                                             1, usedNames),
                    FVDimensions = dimensions.ToArray(),
                    RoomLocationID = CanvasVM.ConfigModel.RoomLocationID,
                };

                var cmd = new CAllocateMixerBlockCmd
                {
                    MixerBlock = mb
                };
                BusinessManager.Manager.SendCommand(cmd);
            }
        }

        private void ExecuteAllocateBoundaryBox(KeyValuePair<AllocatableResource, DropShadow> drop, List<string> usedNames)
        {
            // The dialog opens with a fixed default color and opacity 0.8; a null result allocates
            // nothing.
            var colorPicked = BoundaryBoxColorPickerDialog.Show("a5acb7", 0.8);

            if (colorPicked == null)
            {
                return;
            }

            var dimensions = new List<CFVDimension>();
            // A drop without a shadow yields an empty dimension array; with a shadow, the box
            // starts at the shadow's top left with a fixed 200 by 200 size.
            if (drop.Value != null)
            {
                var dimet = new CFVDimension
                {
                    X = (decimal)drop.Value.ObjBound.BodyBound.X,
                    Y = (decimal)drop.Value.ObjBound.BodyBound.Y,
                    Width = 200,
                    Height = 200,
                };
                dimensions.Add(dimet);
            }

            var name = NamingHelper.GetDefaultObjectName(Constants.BoundaryBoxDefaultName,
                                                               EDataType.Components,
                                                               1, usedNames);

            var boundaryBox = new CComponentBox
            {
                Name = name,
                Color = colorPicked.BackgroundColor,
                Opacity = (decimal)colorPicked.Opacity,
                FVDimensions = dimensions.ToArray(),
                LabelPosition = new CFVPosition(),
                RoomLocationID = CanvasVM.ConfigModel.RoomLocationID,
            };

            var cmd = new CAllocateBoundaryBoxCmd
            {
                ComponentBox = boundaryBox
            };

            BusinessManager.Manager.SendCommand(cmd);
        }

        /// <summary>
        /// Sends only when the dragged resource's device appears among the added timp device props,
        /// matched by LocationID. The name index and the asset location both come from the first
        /// ResourcesDetails entry.
        /// </summary>
        private void ExecuteAllocateVirtualReference(KeyValuePair<AllocatableResource, DropShadow> drop, List<CFVDimension> dimensions, List<CCP2DeviceProps> addedTimpDevProps, List<string> usedNames)
        {
            //find timp id
            var cp2 = addedTimpDevProps.FirstOrDefault(cp2 => cp2.LocationID.Equals(drop.Key.IDofDevice));
            if (cp2 != null)
            {
                //create command
                var cmd = new CAllocateAssetCmd
                {
                    Name = NamingHelper.GetDefaultObjectName(Constants.CustomReferenceDefaultName, drop.Key.AllocateResourceType.AllocateResourceTypeToDataType(),
                                                                  drop.Key.ResourcesDetails.FirstOrDefault().Value, usedNames),
                    AssetLocationID = drop.Key.ResourcesDetails.FirstOrDefault().Key,
                    RoomLocationID = CanvasVM.ConfigModel.RoomLocationID,
                    FVDimensions = dimensions.ToArray(),
                    Type = (uint)EAllocateResource.VirtualReference
                };
                BusinessManager.Manager.SendCommand(cmd);
            }
        }

        /// <summary>
        /// The name uses GatingGroupIndex + 1, so index 0 gives GatingGroup_1. The asset location
        /// is an empty CLocationID and the stack location comes from the resource.
        /// </summary>
        private void ExecuteAllocateGatingGroup(AllocatableResource ar, List<CFVDimension> dimensions)
        {
            if (CanvasVM.ConfigModel == null)
            {
                return;
            }

            var cmd = new CAllocateAssetCmd
            {
                Name = "GatingGroup_" + (ar.GatingGroupIndex + 1),
                AssetLocationID = new CLocationID(),
                AssetStackLocationID = ar.StackLocationID,
                RoomLocationID = CanvasVM.ConfigModel.RoomLocationID,
                FVDimensions = dimensions.ToArray(),
                Type = (uint)EAllocateResource.GatingGroup,
            };
            BusinessManager.Manager.SendCommand(cmd);
        }

        /// <summary>
        /// The default name index is the ObjectID of the last node of the first ResourcesDetails
        /// key, so the resource needs at least one detail entry. Every camera is sent with the
        /// default Lornedex presets, whatever IsLorneDexCamera holds.
        /// </summary>
        private void ExecuteAllocateCamera(AllocatableResource camRes, List<CFVDimension> dimensions, List<string> usedNames)
        {
            if (CanvasVM.ConfigModel == null)
            {
                return;
            }

            var camera = new CAllocateCameraCmd
            {
                IsLornedexCamera = camRes.IsLorneDexCamera,
                Name = NamingHelper.GetDefaultObjectName(Constants.CAMERA_DEFAULT_NAME, EDataType.Components_Camera,
                                                              (int)camRes.ResourcesDetails.Keys.ToArray()[0].IDNode.Last().ObjectID, usedNames),
                DeviceLocationID = camRes.IDofDevice,
                GatingGroupStackLocationID = camRes.AssignedGatingGroupStackLocationID,
                FVDimensions = dimensions.ToArray(),
                CameraPreset = CameraHelper.GetLornedexCameraDefaultConfigs().ToArray(),
            };
            BusinessManager.Manager.SendCommand(camera);
        }

        /// <summary>
        /// Send the commamd to allocate Group when alocating without first allocate the group.
        /// </summary>
        /// <param name="drop">Current object to allocate</param>
        /// <param name="dimensions">List of dimension of current object</param>
        /// <param name="usedNames">List of used name in system config.</param>
        /// <param name="membersId">List of canvas location id of group members</param>
        private void ExecuteAllocateGroup(KeyValuePair<AllocatableResource, DropShadow> drop, List<CFVDimension> dimensions, List<string> usedNames, List<CLocationID> membersId)
        {
            // The group is created with the given members in one command. Its generated name is
            // then added to GroupNameMustActivateInlineNamingWhenAllocated.
            if (CanvasVM.ConfigModel != null)
            {
                var newGroup = new CAddGroupCmd
                {
                    Name = NamingHelper.GetDefaultObjectName(Constants.GroupSeedName,
                                                     EDataType.Components,
                                                     1, usedNames, true),
                    RoomLocationID = CanvasVM.ConfigModel.RoomLocationID,
                    Type = (uint)EAllocateResource.Group,
                    FVDimensions = dimensions.ToArray(),
                    MemberRoomLocationIDs = membersId.ToArray()
                };
                BusinessManager.Manager.SendCommand(newGroup);
                _resources.GroupNameMustActivateInlineNamingWhenAllocated.Add(newGroup.Name);
            }
        }

        /// <summary>
        /// Works over _resources.GroupingObjDS in three passes: first it predefines Mic and
        /// LoudSpeaker resources, then it sends one allocation per resource, and finally it queues
        /// a group for each grouping entry. Used names and device props are read once, right after
        /// a new transaction is requested, so every command in the drop is built from the same
        /// snapshot.
        /// </summary>
        private void ExecuteAllocateOnGrouping(GroupingDropShadowCache groupingObjDS)
        {
            CanvasVM.KernelManager.GetNewTransaction();
            var usedNames = NameValidation.GetAllUsedNames(CanvasVM.KernelManager.GetKernel()).ToList();
            var timpDevProps = CanvasVM.KernelManager.GetAllTimpDeviceProps().ToList();
            var zalviroDevProps = CanvasVM.KernelManager.GetZalviroDeviceProps().ToList();
            var analogResources = new List<AllocatableResource>();
            var eventLogs = new List<Tuple<EBulkEvent, CAddGroupCmd, List<CLocationID>>>();

            /***********************************************************************************************************************/
            // First collect all created anlog resources into analogResources list
            foreach (var groupObj in _resources.GroupingObjDS)
            {
                foreach (var alRes in groupObj.AllocatableResources)
                {
                    if (alRes.AllocateResourceType == EAllocateResource.LoudSpeaker
                        || alRes.AllocateResourceType == EAllocateResource.Mic)
                    {
                        analogResources.Add(alRes);
                    }
                }
            }
            // This runs before any allocation command in the next pass is sent, so analog channels
            // are predefined first.
            PredefineAllocateResourceForAnalogChannels(analogResources);
            /***********************************************************************************************************************/

            
            foreach (var groupObj in _resources.GroupingObjDS)
            {
                // Every resource of an entry gets the same dimension at the shadow's top left,
                // with no width or height set.
                var dimensions = new List<CFVDimension>();
                dimensions.Add(new CFVDimension
                {
                    X = (decimal)groupObj.DropShadow.ObjBound.BodyBound.X,
                    Y = (decimal)groupObj.DropShadow.ObjBound.BodyBound.Y
                });

                foreach (var alRes in groupObj.AllocatableResources)
                {
                    // Orphans are checked first and split into virtual reference or channel.
                    // Non-orphans go to gating group, camera or virtual reference, and anything
                    // else is sent as a channel.
                    if (alRes.IsOrphan)
                    {
                        if (alRes.AllocateResourceType == EAllocateResource.VirtualReference)
                        {
                            SendCommandToAllocateVirtualReference_Orphan(alRes, dimensions, usedNames);
                        }
                        else
                        {
                            SendCommandToAllocateChannel_Orphan(alRes, dimensions, usedNames);
                        }
                    }
                    else if (alRes.AllocateResourceType == EAllocateResource.GatingGroup)
                    {
                        ExecuteAllocateGatingGroup(alRes, dimensions);
                    }
                    else if (alRes.AllocateResourceType == EAllocateResource.Camera)
                    {
                        ExecuteAllocateCamera(alRes, dimensions, usedNames);
                    }
                    else if (alRes.AllocateResourceType == EAllocateResource.VirtualReference)
                    {
                        SendCommandToAllocateVirtualReference(alRes, timpDevProps, dimensions, usedNames);
                    }
                    else
                    {
                        SendCommandToAllocateChannel(alRes, timpDevProps, zalviroDevProps, dimensions, usedNames, null);
                    }
                }
            }

            foreach (var groupObj in _resources.GroupingObjDS)
            {
                // Entries that are not grouping have their resources allocated above but get no
                // group.
                if (groupObj.IsGrouping)
                {
                    var dimensions = new List<CFVDimension>();
                    dimensions.Add(new CFVDimension
                    {
                        X = (decimal)groupObj.DropShadow.ObjBound.BodyBound.X,
                        Y = (decimal)groupObj.DropShadow.ObjBound.BodyBound.Y
                    });
                    var name = NamingHelper.GetDefaultObjectName(NamingHelper.GetPrefixGroupName(groupObj.AllocateType) + Constants.GroupSeedName,
                                                                 EDataType.Components,
                                                                 1, usedNames);
                    // PreallocateGroups keeps one entry per allocate type, so a second grouping
                    // entry of the same type replaces the first; its location ID is still empty at
                    // this point.
                    _resources.PreallocateGroups[groupObj.AllocateType] = new Dictionary<string, CLocationID> { [name] = new CLocationID() };

                    // This command is not sent here. MemberRoomLocationIDs stays null, and the
                    // members travel in the tuple as the resources' PureObjectLocationIDs.
                    var newGroup = new CAddGroupCmd
                    {
                        Name = name,
                        RoomLocationID = CanvasVM.ConfigModel.RoomLocationID,
                        Type = (uint)groupObj.AllocateType.AllocateResourceTypeToDataType(),
                        FVDimensions = dimensions.ToArray(),
                        MemberRoomLocationIDs = null
                    };

                    // To support undo for multi select allocation
                    var tuple = new Tuple<EBulkEvent, CAddGroupCmd, List<CLocationID>>(
                        EBulkEvent.AllocateChannelByGrouping, newGroup,
                        groupObj.AllocatableResources.Select(x => x.PureObjectLocationID).ToList());
                    eventLogs.Add(tuple);

                    _resources.GroupNameMustActivateInlineNamingWhenAllocated.Add(newGroup.Name);
                }
            }

            // One bulk command with mode 0 carries every queued group with its member IDs. It is
            // sent even when no entry was grouping and eventLogs is empty.
            BusinessManager.Manager.SendCommand(new CBulkOperationCmd { BulkOpMode = 0, ObjectData = eventLogs });
        }
        #endregion
    }
}
