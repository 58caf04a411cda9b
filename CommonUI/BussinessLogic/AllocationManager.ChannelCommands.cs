/*
 * Turns the resources dropped on the canvas into allocation commands sent through
 * BusinessManager.Manager, for three cases: joining an existing group, combining with an existing
 * channel into a new group, and standalone placement. Each entry point first reads the used names
 * and the Timp and Zalviro device properties from the kernel. It then walks _resources.SingleObjDS
 * twice. The first pass gathers analog and digital resources for a channel type dialog, and the
 * second sends one command per resource. The dialog must run before sending, because it sets the
 * IsAnalogInput flag that the naming and the command carry.
 */
using BusinessModels;
using Common;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Views;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace CommonUI.BussinessLogic
{
    public partial class AllocationManager : SimpleViewModelBase
    {
        /// <summary>
        /// Lets the user choose input or output for the analog channels about to be allocated, and
        /// writes each choice back onto its resource's IsAnalogInput. A resource is identified by
        /// the key of the first entry in its ResourcesDetails, which is looked up in the kernel's
        /// DeviceProperties. Digital resources can be passed in, but only objects that resolve to
        /// CAnalogIO reach the dialog.
        /// </summary>
        private void PredefineAllocateResourceForAnalogChannels(IEnumerable<BusinessModels.AllocatableResource> analogIOResources)
        {
            List<DmsProtocol_V1.CAnalogIO> allocatableChannels = new List<DmsProtocol_V1.CAnalogIO>();

            foreach (BusinessModels.AllocatableResource item in analogIOResources)
            {
                // Orphan resources are left out of the dialog, so their IsAnalogInput keeps
                // whatever value it already had.
                if (!item.IsOrphan)
                {
                    DmsProtocol_V1.CAnalogIO analogChannel = CanvasVM.KernelManager.GetKernel().DeviceProperties
                        .GetObject(item.ResourcesDetails.FirstOrDefault().Key) as DmsProtocol_V1.CAnalogIO;
                    if (analogChannel != null)
                    {
                        allocatableChannels.Add(analogChannel);
                    }
                }
            }

            // No dialog is shown when nothing resolved to an analog channel, for example when the
            // list holds only digital resources.
            if (allocatableChannels.Any())
            {
                CommonUI.ViewModels.AIOChannelTypeSelectorVM vm = new CommonUI.ViewModels.AIOChannelTypeSelectorVM(allocatableChannels, false);
                AIOChannelTypeSelectorDlg dlg = new AIOChannelTypeSelectorDlg()
                {
                    Owner = Application.Current.MainWindow,
                    WindowStartupLocation = WindowStartupLocation.CenterOwner,
                    DataContext = vm
                };

                var result = dlg.ShowDialog();
                // ShowDialog returns a nullable bool, so the choices are copied back only on an
                // explicit true. Cancelling or closing the dialog leaves every flag unchanged, and
                // the allocation still goes ahead afterwards.
                if (result == true)
                {
                    foreach (DmsProtocol_V1.CAnalogIO analogIO in vm.AllocatableChannels)
                    {
                        // The dialog's channel is matched back to a resource by comparing its
                        // LocationID with that resource's first detail key. Only the first
                        // matching resource is updated.
                        var targetItem = analogIOResources.FirstOrDefault(rs => rs.ResourcesDetails.FirstOrDefault().Key.Equals(analogIO.LocationID));

                        if (targetItem != null)
                        {
                            targetItem.IsAnalogInput = analogIO.IsInput;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Builds and sends one CAllocateAssetCmd for a non-orphan channel resource. The device
        /// name passed to the naming helper comes from the Timp device properties when the active
        /// device is Timp. A physical Plink device that is the parent of the channel replaces that
        /// name when one is found.
        /// </summary>
        private void SendCommandToAllocateChannel(BusinessModels.AllocatableResource item,
            List<DmsProtocol_V1.CCP2DeviceProps> addedTimpDevProps, List<DmsProtocol_V1.CZalviroDeviceProps> zalviroDevProps,
            List<DmsProtocol_V1.CFVDimension> dimensions, List<string> usedNames, DmsProtocol_V1.IChannel channelBase = null)
        {
            // Callers may pass an already resolved channel. Otherwise it is looked up from the
            // first detail key, and if the object is not an IChannel nothing at all is sent.
            if (channelBase == null)
                channelBase = CanvasVM.KernelManager.GetKernel().DeviceProperties.GetObject(item.ResourcesDetails.FirstOrDefault().Key) as DmsProtocol_V1.IChannel;

            if (channelBase != null)
            {
                string targetDevName = string.Empty;
                // For a Zalviro device, targetDevName is not set in this branch. It stays empty
                // unless the Plink lookup below finds a parent device.
                if (CanvasVM.CurrentActiveDevice == Common.EDeviceTypes.Timp)
                {
                    DmsProtocol_V1.CCP2DeviceProps targetDevProps = addedTimpDevProps.FirstOrDefault(cp2 => cp2.LocationID.Equals(item.IDofDevice));
                    if (targetDevProps != null)
                        targetDevName = targetDevProps.Name;
                }
                else if (CanvasVM.CurrentActiveDevice == Common.EDeviceTypes.Zalviro)
                {
                    DmsProtocol_V1.CZalviroDeviceProps targetDevProps = zalviroDevProps.FirstOrDefault(Zalviro => Zalviro.LocationID.Equals(item.IDofDevice));
                    if (targetDevProps != null)
                    {
                        var targetHebername = targetDevProps.Name;

                        // Allocating an analog input or output on a Zalviro device first sends a
                        // command setting UAEnable to 1 on VoipPhones[0], so that device needs at
                        // least one VoIP phone.
                        if (channelBase.DataType == DmsProtocol_V1.Constants.EDataType.AnalogIO)
                        {
                            var uaPhoneId = targetDevProps.ZalviroVoipProps.VoipPhones[0].LocationID;

                            ICmd cmd = CommandHelpers.PropertyToSetValueCommand("", uaPhoneId, new DmsProtocol_V1.CLocationID(), DmsProtocol_V1.CVoipPhone.UAEnablePropertyID, 1);
                            BusinessModels.BusinessManager.Manager.SendCommand(cmd);
                        }
                    }
                }

                // Example: a Timp device named A matches IDofDevice, and the level 1 parent of the
                // channel's LocationID is a Plink device named B. In that case B is used in the
                // generated name.
                var g = CanvasVM.KernelManager.GetAllPlinkDeviceProps();
                var targetPhysicalDevice = g.FirstOrDefault(plink => plink.LocationID.Equals(FVResourceInitializer.GetParentLocationID(channelBase.LocationID, 1)));
                if (targetPhysicalDevice != null)
                    targetDevName = targetPhysicalDevice.Name;

                // The name seed depends on the allocate type derived from the channel's DataType
                // and on IsAnalogInput, so a channel's input or output choice affects its default
                // name. The numbering value is the first detail entry's Value.
                var cmd2send = new DmsProtocol_V1.CAllocateAssetCmd
                {
                    Name = BusinessModels.Helpers.NamingHelper.GetDefaultObjectName(BusinessModels.Helpers.NamingHelper.GetChannelGroupSeedName(channelBase.DataType.DataTypeToAllocateType(), item.IsAnalogInput),
                    channelBase.DataType, item.ResourcesDetails.FirstOrDefault().Value, usedNames, false, false, false, targetDevName),
                    AssetLocationID = item.ResourcesDetails.FirstOrDefault().Key,
                    RoomLocationID = CanvasVM.ConfigModel.RoomLocationID,
                    FVDimensions = dimensions.ToArray(),
                    IsAnalogInput = item.IsAnalogInput,
                    Type = (uint)channelBase.DataType
                };
                BusinessModels.BusinessManager.Manager.SendCommand(cmd2send);
            }
        }

        /// <summary>
        /// Allocates a virtual reference with the custom reference default name and no device name.
        /// It is sent only when the first detail key resolves to a CVirtualReference.
        /// </summary>
        private void SendCommandToAllocateVirtualReference(BusinessModels.AllocatableResource item,
            List<DmsProtocol_V1.CCP2DeviceProps> addedTimpDevProps, List<DmsProtocol_V1.CFVDimension> dimensions, List<string> usedNames)
        {
            var refer = CanvasVM.KernelManager.GetKernel().DeviceProperties.GetObject(item.ResourcesDetails.FirstOrDefault().Key);
            if (refer is DmsProtocol_V1.CVirtualReference virRef)
            {
                DmsProtocol_V1.CCP2DeviceProps targetIoDevProps = addedTimpDevProps.FirstOrDefault(cp2 => cp2.LocationID.Equals(item.IDofDevice));
                // A virtual reference whose IDofDevice matches no Timp device properties is
                // skipped silently.
                if (targetIoDevProps != null)
                {
                    var targetDevName = targetIoDevProps.Name;
                    var g = CanvasVM.KernelManager.GetAllPlinkDeviceProps();
                    var targetPhysicalDevice = g.FirstOrDefault(plink => plink.LocationID.Equals(FVResourceInitializer.GetParentLocationID(virRef.LocationID, 1)));
                    if (targetPhysicalDevice != null)
                        targetDevName = targetPhysicalDevice.Name;

                    var cmd2send = new CAllocateAssetCmd
                    {
                        Name = BusinessModels.Helpers.NamingHelper.GetDefaultObjectName(Common.Constants.CustomReferenceDefaultName,
                        virRef.DataType, item.ResourcesDetails.FirstOrDefault().Value, usedNames, false, false, false, null),
                        AssetLocationID = item.ResourcesDetails.FirstOrDefault().Key,
                        RoomLocationID = CanvasVM.ConfigModel.RoomLocationID,
                        FVDimensions = dimensions.ToArray(),
                        Type = (uint)virRef.DataType
                    };
                    BusinessModels.BusinessManager.Manager.SendCommand(cmd2send);
                }
            }
        }

        /// <summary>
        /// Allocates every dropped resource as a new channel and records the target group so the
        /// created channels can join it. All channels share one fixed dimension. Orphan resources
        /// get no separate handling here and go through the same channel command.
        /// </summary>
        private void ExecuteAllocateChannelToBeAMember()
        {
            var usedNames = BusinessModels.Helpers.NameValidation.GetAllUsedNames(CanvasVM.KernelManager.GetKernel()).ToList();
            List<DmsProtocol_V1.CCP2DeviceProps> addedTimpDevProps = CanvasVM.KernelManager.GetAllTimpDeviceProps().ToList();
            List<DmsProtocol_V1.CZalviroDeviceProps> zalviroDevProps = CanvasVM.KernelManager.GetZalviroDeviceProps().ToList();

            // Replaces any earlier entry for the base allocate type with a single mapping from the
            // target group's name to its RoomLocationID. The direct casts throw
            // InvalidCastException if the target object is not an FVLazyGroupVM.
            _resources.PreallocateGroups[_resources.BaseAllocateType] = new Dictionary<string, DmsProtocol_V1.CLocationID>()
            {
                { ((CommonUI.ViewModels.FVLazyGroupVM)_resources.AllocationProcessTargetObject).Name, ((CommonUI.ViewModels.FVLazyGroupVM)_resources.AllocationProcessTargetObject).Model.RoomLocationID}
            };

            List<AllocatableResource> analogIOResources = new List<AllocatableResource>();

            List<DmsProtocol_V1.CFVDimension> dimensions = new List<DmsProtocol_V1.CFVDimension>();
            // The same fixed 15000 by 15000 dimension is sent for every channel allocated in this
            // mode.
            DmsProtocol_V1.CFVDimension dimen = new DmsProtocol_V1.CFVDimension()
            {
                X = 15000,
                Y = 15000
            };
            dimensions.Add(dimen);
            // First pass: collect the analog and digital resources so the dialog can run before
            // any command is sent. Nothing is collected when ConfigModel is null.
            foreach (var item in _resources.SingleObjDS)
            {
                foreach (var drop in item.Value)
                {
                    if (CanvasVM.ConfigModel != null)
                    {
                        if (drop.Key.AllocateResourceType == DmsProtocol_V1.EAllocateResource.AnalogIO ||
                        drop.Key.AllocateResourceType == DmsProtocol_V1.EAllocateResource.DigitalIO)
                        {
                            analogIOResources.Add(drop.Key);
                        }
                    }
                }
            }

            // This call can show a modal dialog. Sending is held back until it closes so that
            // IsAnalogInput is final.
            PredefineAllocateResourceForAnalogChannels(analogIOResources);

            // Second pass: send a channel command for every resource, not only the analog and
            // digital ones collected above.
            foreach (var item in _resources.SingleObjDS)
            {
                foreach (var drop in item.Value)
                {
                    if (CanvasVM.ConfigModel != null)
                    {
                        SendCommandToAllocateChannel(drop.Key, addedTimpDevProps, zalviroDevProps, dimensions, usedNames);
                    }
                }
            }
        }

        /// <summary>
        /// Allocates the dropped resources as channels and then creates a group from them through a
        /// single bulk command. The target channel's location is recorded in
        /// AllocationProcessResourceIDs rather than in the member list.
        /// </summary>
        private void ExecuteAllocateChannelToCombineIntoGroup()
        {
            var tran = CanvasVM.KernelManager.GetNewTransaction();
            var usedNames = BusinessModels.Helpers.NameValidation.GetAllUsedNames(CanvasVM.KernelManager.GetKernel()).ToList();
            List<DmsProtocol_V1.CCP2DeviceProps> addedTimpDevProps = CanvasVM.KernelManager.GetAllTimpDeviceProps().ToList();
            List<DmsProtocol_V1.CZalviroDeviceProps> zalviroDevProps = CanvasVM.KernelManager.GetZalviroDeviceProps().ToList();

            var memberManagerBulk = new List<Tuple<Enumerations.EBulkEvent, CAddGroupCmd, List<CLocationID>>>();
            // The target object must be an FVLazyChannelVM. With the as cast, any other type gives
            // null, and that null is then dereferenced when the dimensions are built.
            CommonUI.ViewModels.FVLazyChannelVM channel = _resources.AllocationProcessTargetObject as CommonUI.ViewModels.FVLazyChannelVM;

            List<DmsProtocol_V1.CLocationID> newGroupMemberLocations = new List<CLocationID>();

            // Every new channel and the new group take the target channel's body bound as their
            // dimension.
            List<DmsProtocol_V1.CFVDimension> dimensions = new List<DmsProtocol_V1.CFVDimension>() { new DmsProtocol_V1.CFVDimension()
            {
                X = (decimal)channel.Model.Skeleton.BodyBound.X,
                Y = (decimal)channel.Model.Skeleton.BodyBound.Y
            } };
            _resources.AllocationProcessResourceIDs.Add(channel.Model.RoomLocationID);

            List<AllocatableResource> analogIOResources = new List<AllocatableResource>();
            foreach (var item in _resources.SingleObjDS)
            {
                foreach (var drop in item.Value)
                {
                    if (CanvasVM.ConfigModel != null)
                    {
                        if (drop.Key.AllocateResourceType == DmsProtocol_V1.EAllocateResource.AnalogIO ||
                        drop.Key.AllocateResourceType == DmsProtocol_V1.EAllocateResource.DigitalIO)
                        {
                            analogIOResources.Add(drop.Key);
                        }
                    }
                }
            }

            PredefineAllocateResourceForAnalogChannels(analogIOResources);

            foreach (var item in _resources.SingleObjDS)
            {
                foreach (var drop in item.Value)
                {
                    if (CanvasVM.ConfigModel != null)
                    {
                        SendCommandToAllocateChannel(drop.Key, addedTimpDevProps, zalviroDevProps, dimensions, usedNames);
                        // A member location is added for every resource passed to
                        // SendCommandToAllocateChannel, even when that call sent nothing because
                        // the object was not an IChannel.
                        newGroupMemberLocations.Add(drop.Key.PureObjectLocationID);
                    }
                }
            }

            // The group name seed is the prefix for the target channel's allocate type followed by
            // Common.Constants.GroupSeedName. It is numbered from 1 against the used names.
            var groupNameSeed = BusinessModels.Helpers.NamingHelper.GetPrefixGroupName((channel.Model.DataType.DataTypeToAllocateType())) + Common.Constants.GroupSeedName;
            CAddGroupCmd groupCmd = new DmsProtocol_V1.CAddGroupCmd
            {
                Name = BusinessModels.Helpers.NamingHelper.GetDefaultObjectName(groupNameSeed, DmsProtocol_V1.Constants.EDataType.Group, 1, usedNames),
                RoomLocationID = CanvasVM.ConfigModel.RoomLocationID,
                Type = (uint)channel.Model.DataType,
                FVDimensions = dimensions.ToArray()
            };
            var packet = new Tuple<Enumerations.EBulkEvent, CAddGroupCmd, List<CLocationID>>
                (Enumerations.EBulkEvent.AllocateChannelToCombineChannelChannelIntoGroup, groupCmd, newGroupMemberLocations);
            memberManagerBulk.Add(packet);
            // The group is identified by name in this list, so the generated name must match the
            // name the group receives once it is created.
            _resources.GroupNameMustActivateInlineNamingWhenAllocated.Add(groupCmd.Name);

            // A single forward (0) bulk operation, the mode KernelManager_BulkOpEvent handles,
            // carries the group command together with its member locations.
            DmsProtocol_V1.CBulkOperationCmd bulkCmd = new CBulkOperationCmd
            {
                BulkOpMode = (ushort)CBulkOperationCmd.EBulkOpMode.Forward,
                ObjectData = memberManagerBulk
            };
            BusinessModels.BusinessManager.Manager.SendCommand(bulkCmd);
        }

        /// <summary>
        /// Orphan resources take the orphan path and skip the Timp, Zalviro and physical device
        /// lookups. Nothing is sent when ConfigModel is null.
        /// </summary>
        private void ExecuteAllocateChannels(KeyValuePair<BusinessModels.AllocatableResource, CommonUI.Controls.DropShadow> drop, List<CFVDimension> dimensions,
            List<CCP2DeviceProps> addedTimpDevProps, List<CZalviroDeviceProps> zalviroDevProps, List<string> usedNames)
        {
            // The orphan path returns early so that an orphan is never also sent through the
            // regular channel command.
            if (CanvasVM.ConfigModel != null)
            {
                if (drop.Key.IsOrphan)
                {
                    SendCommandToAllocateChannel_Orphan(drop.Key, dimensions, usedNames);
                    return;
                }
                SendCommandToAllocateChannel(drop.Key, addedTimpDevProps, zalviroDevProps, dimensions, usedNames);
            }
        }

        /// <summary>
        /// Allocates each dropped object on its own, choosing a handler by the resource type key of
        /// its SingleObjDS entry. Analog and digital channels are settled first through the dialog.
        /// Each drop then gets its own dimension, taken from its drop shadow.
        /// </summary>
        private void ExecuteAllocateStandalone(DropShadowCache singleObjDS)
        {
            var usedNames = BusinessModels.Helpers.NameValidation.GetAllUsedNames(CanvasVM.KernelManager.GetKernel()).ToList();
            List<DmsProtocol_V1.CCP2DeviceProps> addedTimpDevProps = CanvasVM.KernelManager.GetAllTimpDeviceProps().ToList();
            List<DmsProtocol_V1.CZalviroDeviceProps> zalviroDevProps = CanvasVM.KernelManager.GetZalviroDeviceProps().ToList();

            // Clearing PreallocateGroups drops any target group left over from an earlier group
            // allocation.
            _resources.PreallocateGroups.Clear();
            List<AllocatableResource> analogIOResources = new List<AllocatableResource>();
            foreach (var item in _resources.SingleObjDS)
            {
                foreach (var drop in item.Value)
                {
                    if (CanvasVM.ConfigModel != null)
                    {
                        if (drop.Key.AllocateResourceType == DmsProtocol_V1.EAllocateResource.AnalogIO ||
                        drop.Key.AllocateResourceType == DmsProtocol_V1.EAllocateResource.DigitalIO)
                        {
                            analogIOResources.Add(drop.Key);
                        }
                    }
                }
            }

            PredefineAllocateResourceForAnalogChannels(analogIOResources);

            foreach (var item in _resources.SingleObjDS)
            {
                foreach (var drop in item.Value)
                {
                    // The list stays empty when a drop has no DropShadow. Handlers then receive no
                    // dimension for that drop.
                    List<DmsProtocol_V1.CFVDimension> dimensions = new List<DmsProtocol_V1.CFVDimension>();
                    if (drop.Value != null)
                    {
                        DmsProtocol_V1.CFVDimension dimen = new DmsProtocol_V1.CFVDimension()
                        {
                            X = (decimal)drop.Value.ObjBound.BodyBound.X,
                            Y = (decimal)drop.Value.ObjBound.BodyBound.Y
                        };
                        dimensions.Add(dimen);
                    }

                    // Handlers take different inputs. Camera and gating group get only the
                    // resource, the boundary box gets no dimensions, and the mixer block gets no
                    // resource at all.
                    switch (item.Key)
                    {
                        case DmsProtocol_V1.EAllocateResource.Group:
                            //Group 
                            ExecuteAllocateGroup(drop, dimensions, usedNames, new List<CLocationID>());
                            break;
                        case DmsProtocol_V1.EAllocateResource.Camera:
                            //Camera only
                            ExecuteAllocateCamera(drop.Key, dimensions, usedNames);                            
                            break;
                        case DmsProtocol_V1.EAllocateResource.GatingGroup:
                            //Gating Group
                            ExecuteAllocateGatingGroup(drop.Key, dimensions);
                            break;
                        case DmsProtocol_V1.EAllocateResource.VirtualReference:
                            //Virtual Reference
                            ExecuteAllocateVirtualReference(drop, dimensions, addedTimpDevProps, usedNames);
                            break;
                        case DmsProtocol_V1.EAllocateResource.ComponentBox:
                            //Boundary Box
                            ExecuteAllocateBoundaryBox(drop, usedNames);
                            break;
                        case DmsProtocol_V1.EAllocateResource.MixerBlock:
                            //Mixer Block
                            ExecuteAllocateMixerBlock(dimensions, usedNames);
                            break;
                        // Any type not listed, including analog and digital channels, goes through
                        // the channel path, which also splits off orphans.
                        default:
                            ExecuteAllocateChannels(drop, dimensions, addedTimpDevProps, zalviroDevProps, usedNames);
                            break;
                    }                    
                }
            }
        }
    }
}
