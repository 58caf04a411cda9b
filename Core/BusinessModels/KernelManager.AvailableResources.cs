/*
 * Builds the allocatable resources a KernelManager can offer: audio channels from Timp, Zalviro
 * and Plink devices, stack gating groups, cameras and custom references. Each method is an
 * iterator that reads device properties and the current allocation state. It turns each item into
 * an IAllocatableResource through AllocatableResourceBuilder, and marks it allocated when an
 * allocated entry has an equal location ID. Because these are iterators, nothing runs until a
 * caller enumerates them, and each new enumeration reads device and allocation state again. The
 * channel method hands each device to a per-family conversion, and the Timp conversion is the last
 * method in the file.
 */
using BusinessModels.Helpers;
using Common;
using static Common.Constants;
using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;
using static DmsProtocol_V1.Constants;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BusinessModels
{
    public abstract partial class KernelManager : IDisposable
    {
        /// <summary>
        /// Resources are yielded device family by device family, in this order: Timp, then Zalviro,
        /// then Plink devices. Callers see them in that order. The allocated channel list is read
        /// once and shared by every device.
        /// </summary>
        private IEnumerable<IAllocatableResource> GetAvailableChannelResources()
        {
            // As an iterator, this body runs only when a caller enumerates, not when the method is
            // called, so enumerating twice fetches the allocated channels twice.
            var allocatedChannels = GetAllAllocatedChannels();

            // ToList fixes the Timp device set before any of its resources are yielded.
            var timpProps = GetAllTimpDeviceProps().ToList();
            foreach (var deviceProps in timpProps)
            {
                var allocateResources = GetAllocatableResourcesFromCP2Props(deviceProps, allocatedChannels);
                foreach (var resource in allocateResources)
                {
                    yield return resource;
                }
            }

            var zalviroProps = GetZalviroDeviceProps().ToList();
            foreach (var deviceProps in zalviroProps)
            {
                // Zalviro devices get their own conversion with the same allocated list; no
                // device-type check is made at this level.
                var allocateResources = GetAllocatableResourcesFromZalviroProps(deviceProps, allocatedChannels);
                foreach (var resource in allocateResources)
                {
                    yield return resource;
                }
            }

            var plinkProps = GetAllPlinkDeviceProps().ToList();
            foreach (var deviceProps in plinkProps)
            {
                // Plink resources come last; a caller that stops enumerating early never reaches
                // them.
                var allocateResources = GetAllocatableResourcesFromPLinkProps(deviceProps, allocatedChannels);
                foreach (var resource in allocateResources)
                {
                    yield return resource;
                }
            }
        }

        public IEnumerable<IAllocatableResource> GetAvailableGatingGroupResources()
        {
            // The null-forgiving operator means a current project is required. With none, the
            // dereference fails when enumeration starts, not when the method is called.
            var gatingGroups = _CurrentProject!.Kernel.StackSettings.GatingGroups;

            // Read once before the loop and scanned with Any for each group, so the cost grows
            // with the number of groups times the number of allocated groups.
            var allocatedGatingGroups = GetAllocatedGatingGroups();

            foreach (var gg in gatingGroups)
            {
                // A gating group has an empty details map and a blank device ID, so its identity
                // rests on StackLocationID and the zero-based index. The address is one-based:
                // ObjectIndex 2 gives "Stack :: GatingGroup3".
                var res = new AllocatableResourceBuilder()
                            .SetAllocateType(EAllocateResource.GatingGroup)
                            .SetResourcesDetails(new Dictionary<CLocationID, int>())
                            .SetStackLocationID(gg.StackLocationID)
                            .SetIsAllocated(allocatedGatingGroups.Any(g => g.StackLocationID.Equals(gg.StackLocationID)))
                            .SetGatingGroupIndex((int)gg.ObjectIndex)
                            .SetDeviceID(new CLocationID())
                            .SetAddressString($"Stack :: GatingGroup{gg.ObjectIndex + 1}")
                            .CreateResource();

                yield return res;
            }
        }

        private IEnumerable<IAllocatableResource> GetAvailableCameraResources()
        {
            // Takes each camera device's CameraProps into an array so the fill loop below can
            // index it by position.
            var devCamProps = GetAllCameraDeviceProps().Select(x => x.CameraProps).ToArray();

            // Materialised because it is scanned twice: once to match device props here and again
            // for each yielded camera's allocated check.
            var allocatedCameras = GetAllAllocatedCameras().ToList();

            // onDemands collects the cameras to offer. Allocated cameras with matching props come
            // first, then free ones up to the stack's allowed maximum.
            var onDemands = new List<CCameraProps>();

            foreach (var allocatedCam in allocatedCameras)
            {
                // A camera that is allocated but has no matching device props yields null here,
                // and that null is not added to onDemands.
                var matchedCp = devCamProps.FirstOrDefault(c => c.LocationID.Equals(allocatedCam.LocationID));
                if (matchedCp != null)
                {
                    onDemands.Add(matchedCp);
                }
            }

            // Example: a stack maximum of 4 with two matched allocated cameras leaves 2 to add. At
            // or over the maximum the count is zero or negative, so no free camera is added, but
            // every matched allocated camera is still yielded.
            var addMoreCamsCount = GetStackConfigAllowedMaxCameraCount() - onDemands.Count;
            if (addMoreCamsCount > 0)
            {
                // The loop stops at GetAllowedMaxCamerCount or at the length of devCamProps,
                // whichever is smaller, and indexes devCamProps by position.
                for (var i = 0; i < Math.Min(GetAllowedMaxCamerCount(), devCamProps.Length); i++)
                {
                    var cameraProps = devCamProps[i];
                    // Skips cameras already in the list, so an allocated camera is not added twice
                    // and does not use up the extra count.
                    if (!onDemands.Contains(cameraProps) && addMoreCamsCount > 0)
                    {
                        onDemands.Add(cameraProps);
                        // Counting down and breaking at zero adds exactly the computed number of
                        // extras. With 2 extras and devCamProps [A allocated, B, C, D] inside the
                        // loop bound, B and C are added and D is not.
                        addMoreCamsCount--;
                        if (addMoreCamsCount <= 0)
                        {
                            break;
                        }
                    }

                }
            }

            // Yield order is the allocated cameras first, in allocatedCameras order, then the
            // extras in device order.
            foreach (var cam in onDemands)
            {
                // A camera whose location has no nodes takes them from the camera device props
                // whose CameraProps is this object. This runs first because the details and
                // address below read the last node, IDNode[^1]. GetAllCameraDeviceProps is queried
                // again for this.
                if (cam.LocationID.IDNode.Length == 0)
                {
                    cam.SetLocationNodes(GetAllCameraDeviceProps().FirstOrDefault(x => x.CameraProps == cam).LocationID.IDNode, true);
                }

                // The details map the camera location to its last node's ObjectID, and the address
                // adds one, so ObjectID 0 gives "Camera1". Unlike the channel kinds, allocation
                // needs both an equal location and an IsAllocated flag of true.
                var res = new AllocatableResourceBuilder()
                            .SetAllocateType(EAllocateResource.Camera)
                            .SetResourcesDetails(new Dictionary<CLocationID, int>() { { cam.LocationID, (int)cam.LocationID.IDNode[^1].ObjectID } })
                            .SetIsAllocated(allocatedCameras.Any(g => g.LocationID.Equals(cam.LocationID) && g.IsAllocated == true))
                            .SetDeviceID(new CLocationID())
                            .SetAddressString($"Camera{cam.LocationID.IDNode[^1].ObjectID + 1}")
                            .CreateResource();

                yield return res;
            }
        }

        private IEnumerable<IAllocatableResource> GetAvailableCustomReferenceResources()
        {
            // There is no CurrentDeviceType check here, unlike the channel conversion below, so
            // virtual references are offered for every device GetAllTimpDeviceProps returns.
            var deviceProps = GetAllTimpDeviceProps();
            // Fetched once and scanned with Any for each reference.
            var allocatedVirtualRefs = GetAllocatedVirtualReferences();

            foreach (var deviceProp in deviceProps)
            {
                var virtualReferences = GetVirtualReferencesFromCP2DeviceProps(deviceProp);
                // A device whose virtual references come back null contributes nothing; an empty
                // array also yields nothing.
                if (virtualReferences != null)
                {
                    for (var i = 0; i < virtualReferences.Length; i++)
                    {
                        // i is the position within this device's references, so numbering restarts
                        // at 0 for each device. It feeds both the details map and the address
                        // built from CustomReferenceDefaultName. The device ID is
                        // GetParentLocationID of the reference location with 1.
                        var res = new AllocatableResourceBuilder()
                            .SetAllocateType(EAllocateResource.VirtualReference)
                            .SetResourcesDetails(new Dictionary<CLocationID, int>() { { virtualReferences[i].LocationID, i } })
                            .SetStackLocationID(null)
                            .SetIsAllocated(allocatedVirtualRefs.Any(vRef => vRef.LocationID.Equals(virtualReferences[i].LocationID)))
                            .SetDeviceID(GetParentLocationID(virtualReferences[i].LocationID, 1))
                            .SetAddressString(GetChannelAddressString(EDataType.CUSTOM_REFERENCE, deviceProp.Name, string.Empty, Common.Constants.CustomReferenceDefaultName, i))
                            .CreateResource();

                        yield return res;
                    }
                }
            }
        }

        /// <summary>
        /// Yields nothing unless props are given and the current device type is Timp. Each
        /// channel kind is listed in a fixed order: mics, outputs, standard mics, speakers,
        /// processing blocks, faders, network audio, USB, VoIP and cellular. A kind whose getter
        /// returns null is skipped.
        /// </summary>
        private IEnumerable<AllocatableResource> GetAllocatableResourcesFromCP2Props(CCP2DeviceProps? deviceProps, IEnumerable<IChannel> allocatedChannels)
        {
            // Both conditions are checked when enumeration starts; if either fails, the sequence
            // is empty.
            if (deviceProps is not null && this.CurrentDeviceType == EDeviceTypes.Timp)
            {
                var mics = DevChannelHelper.GetMicsFromCP2DeviceProps(deviceProps);
                if (mics != null)
                {
                    // Any runs inside SetIsAllocated before the yield, so the lambda sees the
                    // current i even though the for variable is shared across iterations. The same
                    // holds in every loop below.
                    for (var i = 0; i < mics.Length; i++)
                    {
                        // Every per-channel kind has this shape. The pure object ID and the
                        // details key are the channel location, mapped to its zero-based index
                        // within this kind on this device. The device ID is GetParentLocationID of
                        // the channel location with 1, and the address comes from the device name,
                        // a seed name and the index.
                        yield return new AllocatableResourceBuilder()
                            .SetAllocateType(EAllocateResource.MIC_AEC)
                            .SetPureObjectLocationID(mics[i].LocationID)
                            .SetResourcesDetails(new Dictionary<CLocationID, int>() { { mics[i].LocationID, i } })
                            .SetStackLocationID(null)
                            .SetDeviceID(GetParentLocationID(mics[i].LocationID, 1))
                            .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID!.Equals(mics[i].LocationID!)))
                            .SetAddressString(GetChannelAddressString(EDataType.MIC_AEC, deviceProps.Name, string.Empty, MicAECSeedName, i))
                            .CreateResource();
                    }
                }

                // Outputs are numbered from 0 on their own, independent of the mic count, so a mic
                // and an output on one device can share index 0.
                var outputs = DevChannelHelper.GetOutputsFromCP2DeviceProps(deviceProps);
                if (outputs != null)
                {
                    for (var i = 0; i < outputs.Length; i++)
                    {
                        yield return new AllocatableResourceBuilder()
                            .SetAllocateType(EAllocateResource.OUTPUT)
                            .SetPureObjectLocationID(outputs[i].LocationID)
                            .SetResourcesDetails(new Dictionary<CLocationID, int>() { { outputs[i].LocationID, i } })
                            .SetStackLocationID(null)
                            .SetDeviceID(GetParentLocationID(outputs[i].LocationID, 1))
                            .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID!.Equals(outputs[i].LocationID!)))
                            .SetAddressString(GetChannelAddressString(EDataType.OUTPUT, deviceProps.Name, string.Empty, OutputSeedName, i))
                            .CreateResource();
                    }
                }

                var stdMics = DevChannelHelper.GetStandardMicsFromCP2DeviceProps(deviceProps);
                if (stdMics != null)
                {
                    for (var i = 0; i < stdMics.Length; i++)
                    {
                        yield return new AllocatableResourceBuilder()
                            .SetAllocateType(EAllocateResource.STANDARD_MIC)
                            .SetPureObjectLocationID(stdMics[i].LocationID)
                            .SetResourcesDetails(new Dictionary<CLocationID, int>() { { stdMics[i].LocationID, i } })
                            .SetStackLocationID(null)
                            .SetDeviceID(GetParentLocationID(stdMics[i].LocationID, 1))
                            .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID!.Equals(stdMics[i].LocationID!)))
                            .SetAddressString(GetChannelAddressString(EDataType.STANDARD_MIC, deviceProps.Name, string.Empty, MicSeedName, i))
                            .CreateResource();
                    }
                }

                var speakerOutputs = DevChannelHelper.GetSpeakerOutputsFromCP2DeviceProps(deviceProps);
                if (speakerOutputs != null)
                {
                    for (var i = 0; i < speakerOutputs.Length; i++)
                    {
                        yield return new AllocatableResourceBuilder()
                            .SetAllocateType(EAllocateResource.SPEAKER_OUT)
                            .SetPureObjectLocationID(speakerOutputs[i].LocationID)
                            .SetResourcesDetails(new Dictionary<CLocationID, int>() { { speakerOutputs[i].LocationID, i } })
                            .SetStackLocationID(null)
                            .SetDeviceID(GetParentLocationID(speakerOutputs[i].LocationID, 1))
                            .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID!.Equals(speakerOutputs[i].LocationID!)))
                            .SetAddressString(GetChannelAddressString(EDataType.SPEAKER_OUT, deviceProps.Name, string.Empty, SpeakerSeedName, i))
                            .CreateResource();
                    }
                }

                // Processing blocks follow the same pattern, keyed by their own location and
                // zero-based index.
                var proBlocks = DevChannelHelper.GetProcessingBlocksFromCP2DeviceProps(deviceProps);
                if (proBlocks != null)
                {
                    for (var i = 0; i < proBlocks.Length; i++)
                    {
                        yield return new AllocatableResourceBuilder()
                            .SetAllocateType(EAllocateResource.PROCESSING_BLOCK)
                            .SetPureObjectLocationID(proBlocks[i].LocationID)
                            .SetResourcesDetails(new Dictionary<CLocationID, int>() { { proBlocks[i].LocationID, i } })
                            .SetStackLocationID(null)
                            .SetDeviceID(GetParentLocationID(proBlocks[i].LocationID, 1))
                            .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID!.Equals(proBlocks[i].LocationID!)))
                            .SetAddressString(GetChannelAddressString(EDataType.PROCESSING_BLOCK, deviceProps.Name, string.Empty, ProcBlockSeedName, i))
                            .CreateResource();
                    }
                }

                var faders = DevChannelHelper.GetFadersFromCP2DeviceProps(deviceProps);
                if (faders != null)
                {
                    for (var i = 0; i < faders.Length; i++)
                    {
                        yield return new AllocatableResourceBuilder()
                            .SetAllocateType(EAllocateResource.FADER)
                            .SetPureObjectLocationID(faders[i].LocationID)
                            .SetResourcesDetails(new Dictionary<CLocationID, int>() { { faders[i].LocationID, i } })
                            .SetStackLocationID(null)
                            .SetDeviceID(GetParentLocationID(faders[i].LocationID, 1))
                            .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID!.Equals(faders[i].LocationID!)))
                            .SetAddressString(GetChannelAddressString(EDataType.FADER, deviceProps.Name, string.Empty, FaderSeedName, i))
                            .CreateResource();
                    }
                }

                // For Dante channels, the device ID comes from the Dante props' own location
                // rather than from each channel.
                var danteProps = DevChannelHelper.GetDantePropsFromCP2DeviceProps(deviceProps);
                if (danteProps != null)
                {
                    // When danteProps is non-null, DanteInputs and DanteOutputs must both be
                    // non-null. Inputs are yielded before outputs, and each list is numbered from
                    // 0.
                    for (var i = 0; i < danteProps.DanteInputs!.Length; i++)
                    {
                        yield return new AllocatableResourceBuilder()
                            .SetAllocateType(EAllocateResource.DANTE_LINE_IN)
                            .SetPureObjectLocationID(danteProps.DanteInputs[i].LocationID)
                            .SetResourcesDetails(new Dictionary<CLocationID, int>() { { danteProps.DanteInputs[i].LocationID, i } })
                            .SetStackLocationID(null)
                            .SetDeviceID(GetParentLocationID(danteProps.LocationID, 1))
                            .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID!.Equals(danteProps.DanteInputs[i].LocationID!)))
                            .SetAddressString(GetChannelAddressString(EDataType.DANTE_LINE_IN, deviceProps.Name, string.Empty, DanteLineInputSeedName, i))
                            .CreateResource();
                    }

                    for (var i = 0; i < danteProps.DanteOutputs!.Length; i++)
                    {
                        yield return new AllocatableResourceBuilder()
                            .SetAllocateType(EAllocateResource.DANTE_OUTPUT)
                            .SetPureObjectLocationID(danteProps.DanteOutputs[i].LocationID)
                            .SetResourcesDetails(new Dictionary<CLocationID, int>() { { danteProps.DanteOutputs[i].LocationID, i } })
                            .SetStackLocationID(null)
                            .SetDeviceID(GetParentLocationID(danteProps.LocationID, 1))
                            .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID!.Equals(danteProps.DanteOutputs[i].LocationID!)))
                            .SetAddressString(GetChannelAddressString(EDataType.DANTE_OUTPUT, deviceProps.Name, string.Empty, DanteOutputSeedName, i))
                            .CreateResource();
                    }
                }

                // USB yields one resource for the whole device rather than one per channel.
                var usbRxs = DevChannelHelper.GetUSBReceiveFromCP2DeviceProps(deviceProps);
                if (usbRxs != null)
                {
                    // Receive and transmit locations share one map, and each list is numbered from
                    // 0. Two receives and two transmits give rx0→0, rx1→1, tx0→0, tx1→1.
                    // Dictionary.Add throws if a location ID appears twice across both lists.
                    var ids = new Dictionary<CLocationID, int>();

                    for (int i = 0; i < usbRxs.Length; i++)
                    {
                        ids.Add(usbRxs[i].LocationID, i);
                    }

                    // Transmits are collected only when receives exist, so a device with transmits
                    // but no receives yields no USB resource.
                    var usbTxs = DevChannelHelper.GetUSBTransmitFromCP2DeviceProps(deviceProps);
                    if (usbTxs != null)
                    {
                        for (var i = 0; i < usbTxs.Length; i++)
                        {
                            ids.Add(usbTxs[i].LocationID, i);
                        }
                    }

                    // The first receive stands for the resource. Its location is the pure object
                    // ID, its parent location is both the device ID and the unique device ID, and
                    // allocation depends only on that receive. This indexing needs at least one
                    // receive.
                    yield return new AllocatableResourceBuilder()
                        .SetAllocateType(EAllocateResource.USB)
                        .SetPureObjectLocationID(usbRxs[0].LocationID)
                        .SetResourcesDetails(ids)
                        .SetStackLocationID(null)
                        .SetDeviceID(GetParentLocationID(usbRxs[0].LocationID, 1))
                        .SetUniqueDeviceID(GetParentLocationID(usbRxs[0].LocationID, 1))
                        .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID!.Equals(usbRxs[0].LocationID!)))
                        .SetAddressString(GetChannelAddressString(EDataType.USB, deviceProps.Name, string.Empty, USBSeedName, 0))
                        .CreateResource();
                }

                // VoIP is detected by interface, not through a helper getter, and yields one
                // CUSTOM resource per phone.
                if (deviceProps is IHaveVoipProps voipProp)
                {
                    for (int i = 0; i < voipProp.VoipPhones!.Length; i++)
                    {
                        // Pairs the i-th receive with the i-th transmit, both with index i, so
                        // VoipReceives and VoipTransmits must be at least as long as VoipPhones.
                        var ids = new Dictionary<CLocationID, int>()
                        {
                            { voipProp.VoipReceives[i].LocationID, i },
                            { voipProp.VoipTransmits[i].LocationID, i },
                        };

                        // The unique device ID is the receive location itself, which keeps each
                        // phone distinct. The device ID comes from VoipPropsLocationID, and
                        // allocation depends only on the receive.
                        yield return new AllocatableResourceBuilder()
                            .SetAllocateType(EAllocateResource.CUSTOM)
                            .SetPureObjectLocationID(voipProp.VoipReceives[i].LocationID)
                            .SetResourcesDetails(ids)
                            .SetStackLocationID(null)
                            .SetDeviceID(GetParentLocationID(voipProp.VoipPropsLocationID, 1))
                            .SetUniqueDeviceID(voipProp.VoipReceives[i].LocationID)
                            .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID!.Equals(voipProp.VoipReceives[i].LocationID!)))
                            .SetAddressString(GetChannelAddressString(EDataType.PHONE, deviceProps.Name, string.Empty, VoipSeedName, i))
                            .CreateResource();
                    }
                }

                // Cellular yields at most one resource per device.
                var telcoProps = DevChannelHelper.GetTelcoPropsFromCP2DeviceProps(deviceProps);
                if (telcoProps != null)
                {
                    // Receive and transmit are both keyed with index 0, and TelcoReceive and
                    // TelcoTransmit must be non-null.
                    var ids = new Dictionary<CLocationID, int>()
                    {
                        { telcoProps.TelcoReceive!.LocationID, 0 },
                        { telcoProps.TelcoTransmit!.LocationID, 0 },
                    };

                    // The unique device ID is the whole device's location, while the device ID
                    // comes from the telco props location. Allocation depends only on whether the
                    // receive is allocated.
                    yield return new AllocatableResourceBuilder()
                        .SetAllocateType(EAllocateResource.CELLULAR)
                        .SetPureObjectLocationID(telcoProps.TelcoReceive.LocationID)
                        .SetResourcesDetails(ids)
                        .SetStackLocationID(null)
                        .SetDeviceID(GetParentLocationID(telcoProps.LocationID, 1))
                        .SetUniqueDeviceID(deviceProps.LocationID)
                        .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID!.Equals(telcoProps.TelcoReceive.LocationID!)))
                        .SetAddressString(GetChannelAddressString(EDataType.TELCO, deviceProps.Name, string.Empty, TelcoSeedName, 0))
                        .CreateResource();
                }
            }
        }
    }
}
