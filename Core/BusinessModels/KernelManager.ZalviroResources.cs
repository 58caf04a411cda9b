/*
 * Builds the list of processing objects a Zalviro device can offer for allocation. Each object is
 * wrapped as an AllocatableResource that records its owning device, its local index, its address
 * string and whether a channel already uses it. The single method is a lazy iterator. It first
 * checks the device props and the current device type, then yields resources group by group in a
 * fixed order, starting with the reference microphone and ending with the signal generator. Every
 * resource is assembled the same way through AllocatableResourceBuilder. Its address comes from
 * GetChannelAddressString, fed with the group's data type, the device name, a seed name and the
 * local index. Allocation state is found by matching location IDs against the channels passed in.
 */
using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;
using System.Linq;
using Common;
using static DmsProtocol_V1.Constants;

namespace BusinessModels
{
    public abstract partial class KernelManager : IDisposable
    {
        /// <summary>
        /// The result is a lazily evaluated sequence, so nothing in the body runs until the caller
        /// enumerates it. The null check, the read of CurrentDeviceType and any exception from a
        /// missing element therefore surface during enumeration, not at the call. allocatedChannels
        /// is scanned with Any once per yielded resource, plus once more at the voice-lift gate. It
        /// is enumerated many times, and the work grows with the number of resources times the
        /// number of channels.
        /// </summary>
        private IEnumerable<AllocatableResource> GetAllocatableResourcesFromZalviroProps(
            CZalviroDeviceProps? zalviroDevProps,
            IEnumerable<IChannel> allocatedChannels
        )
        {
            // When the props are null or the current device is not a Zalviro, the iterator ends
            // without yielding, so callers get an empty sequence rather than null. Inside this
            // block every nested props member and array is dereferenced without checks, so each
            // must be non-null.
            if (
                zalviroDevProps != null
                && CurrentDeviceType == EDeviceTypes.Zalviro
            )
            {
                // The reference microphone is always yielded exactly once, with local index 0 in
                // both its details map and its address. Unlike every later group, it passes the
                // same seed name as both the public and the internal channel name; the others pass
                // an empty public name.
                yield return new AllocatableResourceBuilder()
                    .SetAllocateType(EAllocateResource.eRefMics)
                    .SetPureObjectLocationID(zalviroDevProps.BMA360Microphone.LocationID)
                    .SetResourcesDetails(
                        new Dictionary<CLocationID, int>()
                        {
                            { zalviroDevProps.BMA360Microphone.LocationID, 0 },
                        }
                    )
                    .SetStackLocationID(null)
                    .SetDeviceID(zalviroDevProps.LocationID)
                    .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(zalviroDevProps.BMA360Microphone.LocationID)))
                    .SetAddressString(
                        GetChannelAddressString(
                            EDataType.eRefMics,
                            deviceName: zalviroDevProps.Name,
                            publicChannelName: Common.Constants.BfMicrophoneSeedName,
                            internalChannelName: Common.Constants.BfMicrophoneSeedName,
                            localChannelIndex: 0
                        )
                    )
                    .CreateResource();

                // Voice-lift objects are offered only when the reference microphone is itself
                // among the allocated channels, using the same location-ID match as the
                // microphone's IsAllocated flag. With the microphone unallocated, the whole
                // voice-lift group is skipped and speaker outputs follow directly.
                if (allocatedChannels.Any(channel => channel.LocationID.Equals(zalviroDevProps.BMA360Microphone.LocationID)))
                {
                    for (int i = 0; i < zalviroDevProps.VoiceLift.Length; i++)
                    {
                        // Each voice-lift entry maps its own location ID to its array index, and
                        // that index also becomes the address index. For a two-element array this
                        // yields one entry keyed to index 0 and one keyed to index 1.
                        yield return new AllocatableResourceBuilder()
                        .SetAllocateType(EAllocateResource.eVoiceLift)
                        .SetPureObjectLocationID(zalviroDevProps.VoiceLift[i].LocationID)
                        .SetResourcesDetails(
                            new Dictionary<CLocationID, int>()
                            {
                                { zalviroDevProps.VoiceLift[i].LocationID, i },
                            }
                        )
                        .SetStackLocationID(null)
                        .SetDeviceID(zalviroDevProps.LocationID)
                        .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(zalviroDevProps.VoiceLift[i].LocationID)))
                        .SetAddressString(
                            GetChannelAddressString(
                                EDataType.eVoiceLift,
                                deviceName: zalviroDevProps.Name,
                                publicChannelName: string.Empty,
                                internalChannelName: Common.Constants.VoiceLiftSeedName,
                                localChannelIndex: i
                            )
                        )
                        .CreateResource();
                    }
                }

                // Yields one amplifier-output resource per speaker output, in array order, and an
                // empty array yields none. The steps match voice lift: own location ID as the pure
                // object, a one-entry details map, device location ID as the device ID, and
                // allocation by ID match.
                for (int i = 0; i < zalviroDevProps.BMA360SpeakerOutput.Length; i++)
                {
                    yield return new AllocatableResourceBuilder()
                        .SetAllocateType(EAllocateResource.eAmplifierOutputs)
                        .SetPureObjectLocationID(zalviroDevProps.BMA360SpeakerOutput[i].LocationID)
                        .SetResourcesDetails(
                            new Dictionary<CLocationID, int>()
                            {
                                { zalviroDevProps.BMA360SpeakerOutput[i].LocationID, i },
                            }
                        )
                        .SetStackLocationID(null)
                        .SetDeviceID(zalviroDevProps.LocationID)
                        .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(zalviroDevProps.BMA360SpeakerOutput[i].LocationID)))
                        .SetAddressString(
                            GetChannelAddressString(
                                EDataType.eAmplifierOutputs,
                                deviceName: zalviroDevProps.Name,
                                publicChannelName: string.Empty,
                                internalChannelName: Common.Constants.SpeakerSeedName,
                                localChannelIndex: i
                            )
                        )
                        .CreateResource();
                }

                // This loop always runs exactly once with i equal to 0, so a single VoIP resource
                // is produced however many receive and transmit objects the props hold. The [0]
                // indexing requires both arrays to have at least one element; otherwise
                // enumeration throws at this point.
                for (int i = 0; i < 1; i++)
                {
                    // The VoIP resource covers a receive and transmit pair, both mapped to index
                    // 0. The collection initializer calls Dictionary.Add, so if the two location
                    // IDs compare equal this line throws an ArgumentException.
                    var resourcesDetails = new Dictionary<CLocationID, int>()
                    {
                        { zalviroDevProps.ZalviroVoipProps.VoipReceives[0].LocationID, i },
                        { zalviroDevProps.ZalviroVoipProps.VoipTransmits[0].LocationID, i }
                    };

                    // The receive object stands for the pair: it is the pure object ID and the
                    // only ID checked for allocation. An allocated transmit channel on its own
                    // leaves this flag false. The address is built with the eCommRxTx data type
                    // while the allocate type is eVoipObjects.
                    yield return new AllocatableResourceBuilder()
                        .SetAllocateType(EAllocateResource.eVoipObjects)
                        .SetPureObjectLocationID(zalviroDevProps.ZalviroVoipProps.VoipReceives[0].LocationID)
                        .SetResourcesDetails(resourcesDetails)
                        .SetStackLocationID(null)
                        .SetDeviceID(zalviroDevProps.LocationID)
                        .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(zalviroDevProps.ZalviroVoipProps.VoipReceives[0].LocationID)))
                        .SetAddressString(
                            GetChannelAddressString(
                                EDataType.eCommRxTx,
                                deviceName: zalviroDevProps.Name,
                                publicChannelName: string.Empty,
                                internalChannelName: Common.Constants.VoipSeedName,
                                localChannelIndex: i
                            )
                        )
                        .CreateResource();
                }

                // Yields one Dante receive resource per input, each keyed to its own index and
                // addressed with the line-input seed name.
                for (int i = 0; i < zalviroDevProps.ZalviroDanteProps.DanteInputs.Length; i++)
                {
                    yield return new AllocatableResourceBuilder()
                        .SetAllocateType(EAllocateResource.eDanteRx)
                        .SetPureObjectLocationID(zalviroDevProps.ZalviroDanteProps.DanteInputs[i].LocationID)
                        .SetResourcesDetails(
                            new Dictionary<CLocationID, int>()
                            {
                                { zalviroDevProps.ZalviroDanteProps.DanteInputs[i].LocationID, i },
                            }
                        )
                        .SetStackLocationID(null)
                        .SetDeviceID(zalviroDevProps.LocationID)
                        .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(zalviroDevProps.ZalviroDanteProps.DanteInputs[i].LocationID)))
                        .SetAddressString(
                            GetChannelAddressString(
                                EDataType.eDanteRx,
                                deviceName: zalviroDevProps.Name,
                                publicChannelName: string.Empty,
                                internalChannelName: Common.Constants.DanteLineInputSeedName,
                                localChannelIndex: i
                            )
                        )
                        .CreateResource();
                }

                // Dante transmit resources mirror the inputs above, using the eDanteTx allocate
                // and data types and the output seed name.
                for (int i = 0; i < zalviroDevProps.ZalviroDanteProps.DanteOutputs.Length; i++)
                {
                    yield return new AllocatableResourceBuilder()
                        .SetAllocateType(EAllocateResource.eDanteTx)
                        .SetPureObjectLocationID(zalviroDevProps.ZalviroDanteProps.DanteOutputs[i].LocationID)
                        .SetResourcesDetails(
                            new Dictionary<CLocationID, int>()
                            {
                                { zalviroDevProps.ZalviroDanteProps.DanteOutputs[i].LocationID, i },
                            }
                        )
                        .SetStackLocationID(null)
                        .SetDeviceID(zalviroDevProps.LocationID)
                        .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(zalviroDevProps.ZalviroDanteProps.DanteOutputs[i].LocationID)))
                        .SetAddressString(
                            GetChannelAddressString(
                                EDataType.eDanteTx,
                                deviceName: zalviroDevProps.Name,
                                publicChannelName: string.Empty,
                                internalChannelName: Common.Constants.DanteOutputSeedName,
                                localChannelIndex: i
                            )
                        )
                        .CreateResource();
                }

                // Each fader becomes a resource of the eMixers allocate and data types, addressed
                // with the fader seed name and its array index.
                for (int i = 0; i < zalviroDevProps.Fader.Length; i++)
                {
                    yield return new AllocatableResourceBuilder()
                        .SetAllocateType(EAllocateResource.eMixers)
                        .SetPureObjectLocationID(zalviroDevProps.Fader[i].LocationID)
                        .SetResourcesDetails(
                            new Dictionary<CLocationID, int>()
                            {
                                { zalviroDevProps.Fader[i].LocationID, i },
                            }
                        )
                        .SetStackLocationID(null)
                        .SetDeviceID(zalviroDevProps.LocationID)
                        .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(zalviroDevProps.Fader[i].LocationID)))
                        .SetAddressString(
                            GetChannelAddressString(
                                EDataType.eMixers,
                                deviceName: zalviroDevProps.Name,
                                publicChannelName: string.Empty,
                                internalChannelName: Common.Constants.FaderSeedName,
                                localChannelIndex: i
                            )
                        )
                        .CreateResource();
                }

                // AEC blocks follow the same per-element pattern, keyed by array index and
                // addressed with the AEC block seed name.
                for (int i = 0; i < zalviroDevProps.AECBlocks.Length; i++)
                {
                    yield return new AllocatableResourceBuilder()
                        .SetAllocateType(EAllocateResource.eAECBlocks)
                        .SetPureObjectLocationID(zalviroDevProps.AECBlocks[i].LocationID)
                        .SetResourcesDetails(
                            new Dictionary<CLocationID, int>()
                            {
                                { zalviroDevProps.AECBlocks[i].LocationID, i },
                            }
                        )
                        .SetStackLocationID(null)
                        .SetDeviceID(zalviroDevProps.LocationID)
                        .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(zalviroDevProps.AECBlocks[i].LocationID)))
                        .SetAddressString(
                            GetChannelAddressString(
                                EDataType.eAECBlocks,
                                deviceName: zalviroDevProps.Name,
                                publicChannelName: string.Empty,
                                internalChannelName: Common.Constants.AECBlockSeedName,
                                localChannelIndex: i
                            )
                        )
                        .CreateResource();
                }

                // Output processing blocks are yielded one per array element with the output
                // processing seed name, ahead of the device processing blocks below.
                for (int i = 0; i < zalviroDevProps.OutputProcBlocks.Length; i++)
                {
                    yield return new AllocatableResourceBuilder()
                        .SetAllocateType(EAllocateResource.eOutputProcBlocks)
                        .SetPureObjectLocationID(zalviroDevProps.OutputProcBlocks[i].LocationID)
                        .SetResourcesDetails(
                            new Dictionary<CLocationID, int>()
                            {
                                { zalviroDevProps.OutputProcBlocks[i].LocationID, i },
                            }
                        )
                        .SetStackLocationID(null)
                        .SetDeviceID(zalviroDevProps.LocationID)
                        .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(zalviroDevProps.OutputProcBlocks[i].LocationID)))
                        .SetAddressString(
                            GetChannelAddressString(
                                EDataType.eOutputProcBlocks,
                                deviceName: zalviroDevProps.Name,
                                publicChannelName: string.Empty,
                                internalChannelName: Common.Constants.OutputProcBlockSeedName,
                                localChannelIndex: i
                            )
                        )
                        .CreateResource();
                }
                // Device processing blocks are reported with the eZalviroDevice allocate and data
                // types and the generic processing-block seed name. Only those types and seed
                // names set them apart from the output processing blocks above, since both groups
                // share the same index scheme.
                for (int i = 0; i < zalviroDevProps.ZalviroProcBlocks.Length; i++)
                {
                    yield return new AllocatableResourceBuilder()
                        .SetAllocateType(EAllocateResource.eZalviroDevice)
                        .SetPureObjectLocationID(zalviroDevProps.ZalviroProcBlocks[i].LocationID)
                        .SetResourcesDetails(
                            new Dictionary<CLocationID, int>()
                            {
                                { zalviroDevProps.ZalviroProcBlocks[i].LocationID, i },
                            }
                        )
                        .SetStackLocationID(null)
                        .SetDeviceID(zalviroDevProps.LocationID)
                        .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(zalviroDevProps.ZalviroProcBlocks[i].LocationID)))
                        .SetAddressString(
                            GetChannelAddressString(
                                EDataType.eZalviroDevice,
                                deviceName: zalviroDevProps.Name,
                                publicChannelName: string.Empty,
                                internalChannelName: Common.Constants.ProcBlockSeedName,
                                localChannelIndex: i
                            )
                        )
                        .CreateResource();
                }

                // The signal generator closes the sequence as a single resource at index 0.
                // Because the iterator is lazy, a caller that stops early, for example with First,
                // never builds the groups after the point where it stopped, including this one.
                yield return new AllocatableResourceBuilder()
                    .SetAllocateType(EAllocateResource.eSignalGens)
                    .SetPureObjectLocationID(zalviroDevProps.SignalGenerator.LocationID)
                    .SetResourcesDetails(
                        new Dictionary<CLocationID, int>()
                        {
                            { zalviroDevProps.SignalGenerator.LocationID, 0 },
                        }
                    )
                    .SetStackLocationID(null)
                    .SetDeviceID(zalviroDevProps.LocationID)
                    .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(zalviroDevProps.SignalGenerator.LocationID)))
                    .SetAddressString(
                        GetChannelAddressString(
                            EDataType.eSignalGens,
                            deviceName: zalviroDevProps.Name,
                            publicChannelName: string.Empty,
                            internalChannelName: Common.Constants.SignalGeneratorSeedName,
                            localChannelIndex: 0
                        )
                    )
                    .CreateResource();
            }
        }
    }
}
