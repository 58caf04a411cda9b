/*
 * Turns the properties of one device attached under a controller into AllocatableResource entries,
 * one for each routable channel or channel group. Each entry records whether an allocated channel
 * already has the same location ID. The single iterator method first requires the current device
 * type to be Timp or Zalviro. It then looks up the owning controller whose location is one level
 * above the device, and branches on the concrete props type through a chain of type tests. Each
 * branch fills an AllocatableResourceBuilder with a resource type, location IDs, a map from
 * location ID to channel index, a device ID, an allocation flag and an address string built from
 * the owner name, device name and a seed name. Because results are yielded lazily, the owner
 * lookup and every props read run during enumeration, and enumerating again repeats them.
 */
using System.Collections.Generic;


using Common;

using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System;
using System.Linq;


namespace BusinessModels
{
    public partial class KernelManager
    {
        /// <summary>
        /// Iterator method: nothing here runs until the caller enumerates the result, so a null or
        /// wrong-typed argument surfaces only then. Yields nothing when plinkDeviceProps is null,
        /// when the controller is neither CUCP2 nor CUZalviro, or when no owner device is found.
        /// </summary>
        private IEnumerable<AllocatableResource> GetAllocatableResourcesFromPLinkProps(IPlinkDeviceProps plinkDeviceProps, IEnumerable<IChannel> allocatedChannels)
        {
            // A null props object ends the sequence with no items and raises nothing.
            if (plinkDeviceProps != null)
            {
               
                // Any other current device type yields nothing. The switch below handles exactly
                // these two values, so every path that reaches the owner check has run one of the
                // two lookups.
                if (CurrentDeviceType == EDeviceTypes.Timp || CurrentDeviceType == EDeviceTypes.Zalviro)
                {
                    // Declared dynamic because its type differs by controller: a Timp props entry
                    // under CUCP2, a Zalviro props entry under CUZalviro. Only .Name is read from it
                    // later, and that call binds at run time.
                    dynamic owner = null;

                    // The owner is the first controller props entry whose LocationID equals the
                    // device's location taken one level up by GetParentLocationID(..., 1). That
                    // parent is recomputed inside the predicate for each candidate.
                    switch (CurrentDeviceType)
                    {
                        //check if a link device is on cups2 or on zalviro
                        case EDeviceTypes.Timp:
                            // Under Timp the owner is searched among all Timp props.
                            // FirstOrDefault leaves owner null when nothing matches.
                            owner = GetAllTimpDeviceProps().FirstOrDefault(cp2 => cp2.LocationID.Equals(GetParentLocationID(plinkDeviceProps.LocationID, 1)));
                            break;
                        case EDeviceTypes.Zalviro:
                            // Under Zalviro the same parent-location match runs over the Zalviro
                            // props instead.
                            owner = GetZalviroDeviceProps().FirstOrDefault(Zalviro => Zalviro.LocationID.Equals(GetParentLocationID(plinkDeviceProps.LocationID, 1)));
                            break;
                    }

                    // Without an owner there is no name for the address strings, so the iterator
                    // stops with no output.
                    if (owner == null)
                    {
                        // yield break ends the enumeration here; none of the type tests below run.
                        yield break;
                    }
                    else
                    {
                        // The type tests run in this fixed order and only the first match produces
                        // output. A props object that matches none of the tested types yields
                        // nothing.
                        if (plinkDeviceProps is CBMA2DeviceProps BMA2DeviceProps)
                        {
                            // Yields one microphone resource. Its details map holds only the
                            // microphone's location, with index 0. DeviceID is the device location
                            // one level up, which is the same value matched against the owner
                            // above. IsAllocated is true when any allocated channel shares the
                            // microphone's LocationID. The address string is built without an
                            // index argument.
                            yield return new AllocatableResourceBuilder()
                                    .SetAllocateType(EAllocateResource.MicUplevel)
                                    .SetPureObjectLocationID(BMA2DeviceProps.BMA2Microphone.LocationID)
                                    .SetResourcesDetails(new Dictionary<CLocationID, int>() { { BMA2DeviceProps.BMA2Microphone.LocationID, 0 } })
                                    .SetStackLocationID(null)
                                .SetDeviceID(GetParentLocationID(BMA2DeviceProps.LocationID, 1))
                                    .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(BMA2DeviceProps.BMA2Microphone.LocationID)))
                                .SetAddressString(GetChannelAddressString(EDataType.MicUplevel, owner.Name, BMA2DeviceProps.Name, Common.Constants.BfMicrophoneSeedName))
                                    .CreateResource();
                        }
                        else
                        {
                            // This branch yields one beamforming microphone resource and then one
                            // resource for each CTHSpeakerOutput entry.
                            if (plinkDeviceProps is CBMACTHDeviceProps BMACTHDeviceProps)
                            {
                                // The microphone uses the same BfMicrophoneSeedName as the BMA2
                                // branch, with a fixed index 0 in its details map.
                                yield return new AllocatableResourceBuilder()
                                        .SetAllocateType(EAllocateResource.BMACTHMicUplevel)
                                        .SetPureObjectLocationID(BMACTHDeviceProps.CTHBeamFormingMicrophone.LocationID)
                                        .SetResourcesDetails(new Dictionary<CLocationID, int>() { { BMACTHDeviceProps.CTHBeamFormingMicrophone.LocationID, 0 } })
                                        .SetStackLocationID(null)
                                    .SetDeviceID(GetParentLocationID(BMACTHDeviceProps.LocationID, 1))
                                        .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(BMACTHDeviceProps.CTHBeamFormingMicrophone.LocationID)))
                                    .SetAddressString(GetChannelAddressString(EDataType.BMACTHMicUplevel, owner.Name, BMACTHDeviceProps.Name, Common.Constants.BfMicrophoneSeedName))
                                        .CreateResource();
                                //BMACTH has BMACTHSpeakerOutput type of cplinks that must be handled here
                                for (int i = 0; i < BMACTHDeviceProps.CTHSpeakerOutput.Length; i++)
                                {
                                    // Each speaker output gets its own resource, and its position
                                    // i goes into both the details map and the address string. For
                                    // example, three outputs give indices 0, 1 and 2. The Any
                                    // lambda captures i, but it runs before the loop advances, so
                                    // it tests the current output.
                                    yield return new AllocatableResourceBuilder()
                                        .SetAllocateType(EAllocateResource.BMACTHSpeakerDownLevel)
                                        .SetPureObjectLocationID(BMACTHDeviceProps.CTHSpeakerOutput[i].LocationID)
                                        .SetResourcesDetails(new Dictionary<CLocationID, int>() { { BMACTHDeviceProps.CTHSpeakerOutput[i].LocationID, i } })
                                        .SetStackLocationID(null)
                                        .SetDeviceID(GetParentLocationID(BMACTHDeviceProps.LocationID, 1))
                                        .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(BMACTHDeviceProps.CTHSpeakerOutput[i].LocationID)))
                                    .SetAddressString(GetChannelAddressString(EDataType.BMACTHSpeakerDownLevel, owner.Name, BMACTHDeviceProps.Name, Common.Constants.SpeakerSeedName, i))
                                        .CreateResource();
                                }
                            }
                            else
                            {
                                // A D20 yields one resource for each microphone and none when the
                                // D20Microphone array is empty.
                                if (plinkDeviceProps is CD20DeviceProps d20DeviceProps)
                                {
                                    // Loop index i becomes the microphone's details value and the
                                    // index in its address string.
                                    for (int i = 0; i < d20DeviceProps.D20Microphone.Length; i++)
                                    {
                                        // Each D20 microphone is offered and checked for
                                        // allocation separately, using its own LocationID.
                                        yield return new AllocatableResourceBuilder()
                                            .SetAllocateType(EAllocateResource.D20MicUplevel)
                                            .SetPureObjectLocationID(d20DeviceProps.D20Microphone[i].LocationID)
                                            .SetResourcesDetails(new Dictionary<CLocationID, int>() { { d20DeviceProps.D20Microphone[i].LocationID, i } })
                                            .SetStackLocationID(null)
                                            .SetDeviceID(GetParentLocationID(d20DeviceProps.LocationID, 1))
                                            .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(d20DeviceProps.D20Microphone[i].LocationID)))
                                            .SetAddressString(GetChannelAddressString(EDataType.D20MicUplevel, owner.Name, d20DeviceProps.Name, Common.Constants.D20MicrophoneSeedName, i))
                                            .CreateResource();
                                    }
                                }
                                else
                                {
                                    // A USB expander yields one resource that covers all of its
                                    // receive and transmit channels, instead of one resource per
                                    // channel.
                                    if (plinkDeviceProps is CUSBExpanderDeviceProps usbExpanderDeviceProps)
                                    {
                                        // Receive channels comes first from a direction point of view but ULC Expander has full duplex channel
                                        // USB Data

                                        Dictionary<CLocationID, int> usbChannelDetails = new Dictionary<CLocationID, int>();

                                        // Receive channels are numbered from 0. For example, two
                                        // receive channels map to 0 and 1.
                                        for (int i = 0; i < usbExpanderDeviceProps.UsbReceiveExp.Length; i++)
                                        {
                                            // Dictionary.Add throws ArgumentException on a
                                            // repeated key. A duplicated location would therefore
                                            // stop the enumeration partway through.
                                            usbChannelDetails.Add(usbExpanderDeviceProps.UsbReceiveExp[i].LocationID, i);
                                        }

                                        // Transmit channels are numbered from 0 again, so two
                                        // receive and two transmit channels give four entries with
                                        // values 0, 1, 0, 1. The key, not the number, tells them
                                        // apart.
                                        for (int i = 0; i < usbExpanderDeviceProps.UsbTransmitExp.Length; i++)
                                        {

                                            // A transmit location equal to a receive location
                                            // already in the map would throw here.
                                            usbChannelDetails.Add(usbExpanderDeviceProps.UsbTransmitExp[i].LocationID, i);
                                        }

                                        // The resource is represented by the first receive
                                        // channel, so UsbReceiveExp must have at least one entry
                                        // or indexing [0] throws. Allocation is judged by that
                                        // first receive channel alone. UniqueDeviceID is set to
                                        // the expander's own location, while DeviceID remains the
                                        // parent location.
                                        yield return new AllocatableResourceBuilder()
                                        .SetAllocateType(EAllocateResource.USBDownlevel)
                                        .SetPureObjectLocationID(usbExpanderDeviceProps.UsbReceiveExp[0].LocationID)
                                        .SetResourcesDetails(usbChannelDetails)
                                        .SetStackLocationID(null)
                                        .SetDeviceID(GetParentLocationID(usbExpanderDeviceProps.LocationID, 1))
                                        .SetUniqueDeviceID(usbExpanderDeviceProps.LocationID)
                                        .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(usbExpanderDeviceProps.UsbReceiveExp[0].LocationID)))
                                        .SetAddressString(GetChannelAddressString(EDataType.USBExpanderDownlevel, owner.Name, usbExpanderDeviceProps.Name, Common.Constants.USBSeedName))
                                        .CreateResource();
                                    }
                                    else
                                    {
                                        // A Bluetooth device yields one resource that groups all
                                        // receive channels with its single transmit channel.
                                        if (plinkDeviceProps is CBluetoothDeviceProps bluetoothDeviceProps)
                                        {
                                            // BluetoothTransmit channel should be handled here
                                            Dictionary<CLocationID, int> bluetoothChannelDetails = new Dictionary<CLocationID, int>();
                                            // Receive channels take indices 0 to n-1 in array
                                            // order.
                                            for (int i = 0; i < bluetoothDeviceProps.BluetoothReceive.Length; i++)
                                            {
                                                // A repeated receive location would make Add throw.
                                                bluetoothChannelDetails.Add(bluetoothDeviceProps.BluetoothReceive[i].LocationID, i);
                                            }
                                            // The transmit channel is added last with value 0, so
                                            // it shares an index value with the first receive
                                            // channel but uses a different key.
                                            bluetoothChannelDetails.Add(bluetoothDeviceProps.BluetoothTransmit.LocationID, 0);

                                            // Unlike the USB groups, this resource is represented
                                            // by the transmit channel, and IsAllocated checks only
                                            // the transmit location.
                                            yield return new AllocatableResourceBuilder()
                                            .SetAllocateType(EAllocateResource.BluetoothDownlevel)
                                            .SetPureObjectLocationID(bluetoothDeviceProps.BluetoothTransmit.LocationID)
                                            .SetResourcesDetails(bluetoothChannelDetails)
                                            .SetStackLocationID(null)
                                            .SetDeviceID(GetParentLocationID(bluetoothDeviceProps.LocationID, 1))
                                            .SetUniqueDeviceID(bluetoothDeviceProps.LocationID)
                                            .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(bluetoothDeviceProps.BluetoothTransmit.LocationID)))
                                            .SetAddressString(GetChannelAddressString(EDataType.BluetoothDownlevel, owner.Name, bluetoothDeviceProps.Name, Common.Constants.BluetoothSeedName))
                                            .CreateResource();
                                        }
                                        else
                                        {
                                            // BMACT follows the same shape as BMACTH: one
                                            // microphone resource, then one resource for each
                                            // BMACTSpeakerOutput.
                                            if (plinkDeviceProps is CBMACTDeviceProps BMACTDeviceProps)
                                            {
                                                // The microphone resource carries a fixed index 0
                                                // and no index in its address string.
                                                yield return new AllocatableResourceBuilder()
                                                    .SetAllocateType(EAllocateResource.BMACTMicUplevel)
                                                    .SetPureObjectLocationID(BMACTDeviceProps.BMACTMicrophone.LocationID)
                                                    .SetResourcesDetails(new Dictionary<CLocationID, int>() { { BMACTDeviceProps.BMACTMicrophone.LocationID, 0 } })
                                                    .SetStackLocationID(null)
                                                .SetDeviceID(GetParentLocationID(BMACTDeviceProps.LocationID, 1))
                                                    .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(BMACTDeviceProps.BMACTMicrophone.LocationID)))
                                                    .SetAddressString(GetChannelAddressString(EDataType.BMACTMicUplevel, owner.Name, BMACTDeviceProps.Name, Common.Constants.BfMicrophoneSeedName))
                                                        .CreateResource();
                                                //BMACT has BMACTSpeakerOutput type of cplinks that must be handled here
                                                for (int i = 0; i < BMACTDeviceProps.BMACTSpeakerOutput.Length; i++)
                                                {
                                                    // Speaker outputs are indexed by array position. The
                                                    // captured i is read by Any before the loop
                                                    // advances.
                                                    yield return new AllocatableResourceBuilder()
                                                    .SetAllocateType(EAllocateResource.BMACTSpeakerDownLevel)
                                                    .SetPureObjectLocationID(BMACTDeviceProps.BMACTSpeakerOutput[i].LocationID)
                                                    .SetResourcesDetails(new Dictionary<CLocationID, int>() { { BMACTDeviceProps.BMACTSpeakerOutput[i].LocationID, i } })
                                                    .SetStackLocationID(null)
                                                    .SetDeviceID(GetParentLocationID(BMACTDeviceProps.LocationID, 1))
                                                    .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(BMACTDeviceProps.BMACTSpeakerOutput[i].LocationID)))
                                                    .SetAddressString(GetChannelAddressString(EDataType.BMACTSpeakerDownLevel, owner.Name, BMACTDeviceProps.Name, Common.Constants.SpeakerSeedName, i))
                                                    .CreateResource();
                                                }
                                            }
                                            else
                                            {
                                                // BMA360 yields a microphone resource and its
                                                // speaker outputs. Its voice-lift channels are added
                                                // only when the microphone itself is already
                                                // allocated.
                                                if (plinkDeviceProps is CBMA360DeviceProps BMA360DeviceProps)
                                                {
                                                    // The microphone is typed BMA360DownLevel, with the
                                                    // matching EDataType used for its address string.
                                                    yield return new AllocatableResourceBuilder()
                                                        .SetAllocateType(EAllocateResource.BMA360DownLevel)
                                                        .SetPureObjectLocationID(BMA360DeviceProps.BMA360Microphone.LocationID)
                                                        .SetResourcesDetails(new Dictionary<CLocationID, int>() { { BMA360DeviceProps.BMA360Microphone.LocationID, 0 } })
                                                        .SetStackLocationID(null)
                                                    .SetDeviceID(GetParentLocationID(BMA360DeviceProps.LocationID, 1))
                                                        .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(BMA360DeviceProps.BMA360Microphone.LocationID)))
                                                    .SetAddressString(GetChannelAddressString(EDataType.BMA360DownLevel, owner.Name, BMA360DeviceProps.Name, Common.Constants.BfMicrophoneSeedName))
                                                        .CreateResource();

                                                    // Each speaker output is typed BMAHDMISpeaker and
                                                    // indexed by its array position.
                                                    for (int i = 0; i < BMA360DeviceProps.BMA360SpeakerOutput.Length; i++)
                                                    {
                                                        // This uses SpeakerSeedName with index i, the same
                                                        // seed as the BMACT and BMACTH speaker outputs.
                                                        yield return new AllocatableResourceBuilder()
                                                        .SetAllocateType(EAllocateResource.BMAHDMISpeaker)
                                                        .SetPureObjectLocationID(BMA360DeviceProps.BMA360SpeakerOutput[i].LocationID)
                                                        .SetResourcesDetails(new Dictionary<CLocationID, int>() { { BMA360DeviceProps.BMA360SpeakerOutput[i].LocationID, i } })
                                                        .SetStackLocationID(null)
                                                        .SetDeviceID(GetParentLocationID(BMA360DeviceProps.LocationID, 1))
                                                        .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(BMA360DeviceProps.BMA360SpeakerOutput[i].LocationID)))
                                                        .SetAddressString(GetChannelAddressString(EDataType.BMAHDMISpeaker, owner.Name, BMA360DeviceProps.Name, Common.Constants.SpeakerSeedName, i))
                                                        .CreateResource();
                                                    }

                                                    // This is the same test that set the microphone's
                                                    // IsAllocated flag. When the microphone is not
                                                    // allocated, no VoiceLift resources are offered at
                                                    // all.
                                                    if (allocatedChannels.Any(channel => channel.LocationID.Equals(BMA360DeviceProps.BMA360Microphone.LocationID)))
                                                    {
                                                        // Each voice-lift channel gets its array position as
                                                        // its index.
                                                        for (int i = 0; i < BMA360DeviceProps.VoiceLift.Length; i++)
                                                        {
                                                            // Voice-lift entries are typed BMAHDMIMicDownLevel
                                                            // and named with VoiceLiftSeedName plus the index.
                                                            yield return new AllocatableResourceBuilder()
                                                            .SetAllocateType(EAllocateResource.BMAHDMIMicDownLevel)
                                                            .SetPureObjectLocationID(BMA360DeviceProps.VoiceLift[i].LocationID)
                                                            .SetResourcesDetails(new Dictionary<CLocationID, int>() { { BMA360DeviceProps.VoiceLift[i].LocationID, i } })
                                                            .SetStackLocationID(null)
                                                            .SetDeviceID(GetParentLocationID(BMA360DeviceProps.LocationID, 1))
                                                            .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(BMA360DeviceProps.VoiceLift[i].LocationID)))
                                                            .SetAddressString(GetChannelAddressString(EDataType.BMAHDMIMicDownLevel, owner.Name, BMA360DeviceProps.Name, Common.Constants.VoiceLiftSeedName, i))
                                                            .CreateResource();
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // An HDMI device yields all of its inputs first,
                                                    // then all of its outputs.
                                                    if (plinkDeviceProps is CHDMIDeviceProps HDMIDeviceProp)
                                                    {
                                                        // Inputs are indexed 0 to n-1 with
                                                        // HDMIInputSeedName.
                                                        for (int i = 0; i < HDMIDeviceProp.HDMIInputs.Length; i++)
                                                        {
                                                            // Each input is a separate resource with its own
                                                            // allocation check.
                                                            yield return new AllocatableResourceBuilder()
                                                            .SetAllocateType(EAllocateResource.HDMIInput)
                                                            .SetPureObjectLocationID(HDMIDeviceProp.HDMIInputs[i].LocationID)
                                                            .SetResourcesDetails(new Dictionary<CLocationID, int>() { { HDMIDeviceProp.HDMIInputs[i].LocationID, i } })
                                                            .SetStackLocationID(null)
                                                            .SetDeviceID(GetParentLocationID(HDMIDeviceProp.LocationID, 1))
                                                            .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(HDMIDeviceProp.HDMIInputs[i].LocationID)))
                                                            .SetAddressString(GetChannelAddressString(EDataType.HDMIInput, owner.Name, HDMIDeviceProp.Name, Common.Constants.HDMIInputSeedName, i))
                                                            .CreateResource();
                                                        }

                                                        // Outputs restart at index 0 under
                                                        // HDMIOutputSeedName, so an input and an output can
                                                        // share an index value while keeping separate seeds
                                                        // and types.
                                                        for (int i = 0; i < HDMIDeviceProp.HDMIOutputs.Length; i++)
                                                        {
                                                            // Output resources are built the same way as the
                                                            // inputs, apart from their type and seed name.
                                                            yield return new AllocatableResourceBuilder()
                                                            .SetAllocateType(EAllocateResource.HDMIOutput)
                                                            .SetPureObjectLocationID(HDMIDeviceProp.HDMIOutputs[i].LocationID)
                                                            .SetResourcesDetails(new Dictionary<CLocationID, int>() { { HDMIDeviceProp.HDMIOutputs[i].LocationID, i } })
                                                            .SetStackLocationID(null)
                                                            .SetDeviceID(GetParentLocationID(HDMIDeviceProp.LocationID, 1))
                                                            .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(HDMIDeviceProp.HDMIOutputs[i].LocationID)))
                                                            .SetAddressString(GetChannelAddressString(EDataType.HDMIOutput, owner.Name, HDMIDeviceProp.Name, Common.Constants.HDMIOutputSeedName, i))
                                                            .CreateResource();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // An analog device yields one resource for each
                                                        // analog IO, followed by one grouped USB resource.
                                                        if (plinkDeviceProps is CAnalogDeviceProps analogDeviceProp)
                                                        {
                                                            // Handle IO
                                                            for (int i = 0; i < analogDeviceProp.AnalogIOs.Length; i++)
                                                            {
                                                                // The IsInput flag decides between AnalogInput and
                                                                // AnalogOutput. Index i counts every IO whatever its
                                                                // direction: for example, IOs [in, out, in] get
                                                                // indices 0, 1 and 2.
                                                                yield return new AllocatableResourceBuilder()
                                                                .SetAllocateType(analogDeviceProp.AnalogIOs[i].IsInput ? EAllocateResource.AnalogInput : EAllocateResource.AnalogOutput)
                                                                .SetPureObjectLocationID(analogDeviceProp.AnalogIOs[i].LocationID)
                                                                .SetResourcesDetails(new Dictionary<CLocationID, int>() { { analogDeviceProp.AnalogIOs[i].LocationID, i } })
                                                                .SetStackLocationID(null)
                                                                .SetDeviceID(GetParentLocationID(analogDeviceProp.LocationID, 1))
                                                                .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(analogDeviceProp.AnalogIOs[i].LocationID)))
                                                                .SetAddressString(GetChannelAddressString(EDataType.AnalogIO, owner.Name, analogDeviceProp.Name, Common.Constants.AnalogIOSeedName, i))
                                                                .CreateResource();
                                                            }

                                                            // Handle USB

                                                            Dictionary<CLocationID, int> usbChannelDetails = new Dictionary<CLocationID, int>();

                                                            // The USB grouping follows the expander branch:
                                                            // receive channels numbered from 0, then transmit
                                                            // channels numbered from 0 again in the same map.
                                                            for (int i = 0; i < analogDeviceProp.UsbReceiveExps.Length; i++)
                                                            {
                                                                // Add throws if a receive location repeats.
                                                                usbChannelDetails.Add(analogDeviceProp.UsbReceiveExps[i].LocationID, i);
                                                            }

                                                            // Transmit channels reuse index values 0, 1 and so
                                                            // on, under their own location keys.
                                                            for (int i = 0; i < analogDeviceProp.UsbTransmitExps.Length; i++)
                                                            {
                                                                // A transmit location equal to an existing key makes
                                                                // Add throw.
                                                                usbChannelDetails.Add(analogDeviceProp.UsbTransmitExps[i].LocationID, i);
                                                            }

                                                            // This differs from the expander branch. DeviceID is
                                                            // the analog device's own location, not its parent.
                                                            // The address string passes the analog device's name
                                                            // where owner.Name goes elsewhere, and an empty
                                                            // string for the device name. UsbReceiveExps must
                                                            // have at least one entry, or indexing [0] throws.
                                                            yield return new AllocatableResourceBuilder()
                                                            .SetAllocateType(EAllocateResource.USBDownlevel)
                                                            .SetPureObjectLocationID(analogDeviceProp.UsbReceiveExps[0].LocationID)
                                                            .SetResourcesDetails(usbChannelDetails)
                                                            .SetStackLocationID(null)
                                                            .SetDeviceID(analogDeviceProp.LocationID)
                                                            .SetUniqueDeviceID(analogDeviceProp.LocationID)
                                                            .SetIsAllocated(allocatedChannels.Any(channel => channel.LocationID.Equals(analogDeviceProp.UsbReceiveExps[0].LocationID)))
                                                            .SetAddressString(GetChannelAddressString(EDataType.USBDownlevel, analogDeviceProp.Name, "" ,Common.Constants.USBSeedName))
                                                            .CreateResource();
                                                        }
                                                    }
                                                    
                                                }
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

    }

}
