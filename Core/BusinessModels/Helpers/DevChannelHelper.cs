/*
 * Flattens the audio channels of a device into one sequence of IChannel objects, either from its
 * props or from those of a linked device. There is one entry point per device family: CP2,
 * Zalviro, Huddle, and linked devices. The CP2 entry point does not read fields directly; it asks
 * a set of per-group getters, each of which switches on DataType, casts to the concrete props
 * class, and returns that model's array, or null when the model lacks the group. When asked, each
 * family entry point also appends the channels of its linked devices through the linked-device
 * entry point. The entry points are lazy iterators, so no getter runs, and no cast or
 * NotSupportedException can happen, until the result is enumerated.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

namespace BusinessModels.Helpers
{
    /// <summary>
    /// Stateless lookup class: nothing is cached, so every enumeration reads the props arrays as
    /// they are at that moment.
    /// </summary>
    public static class DevChannelHelper
    {
        #region GetChannelsFromDeviceProps
        /// <summary>
        /// Yields channels in a fixed group order: microphones, outputs, standard microphones,
        /// speaker outputs, processing blocks, faders, USB receives, USB transmits, VoIP, telco,
        /// networked audio, then linked devices when getSubDeviceChannels is true. For example, a
        /// Tim128VTD yields microphones, outputs, processing blocks, faders, USB receives and
        /// transmits, then telco receive and transmit, then networked inputs and outputs, and skips
        /// standard microphones and speaker outputs because those getters return null for it.
        /// </summary>
        public static IEnumerable<IChannel> GetChannelsFromCP2Props(CCP2DeviceProps deviceProps, bool getSubDeviceChannels = false)
        {
            // A null props object yields an empty sequence rather than throwing. The iterator body
            // starts only on the first MoveNext, so any exception from the getters below also
            // appears at enumeration time, not at the call.
            if (deviceProps is not null)
            {
                // This first getter is also where a DataType outside the sixteen handled models
                // throws NotSupportedException, before any channel has been yielded.
                var mics = GetMicsFromCP2DeviceProps(deviceProps);
                if (mics is not null)
                    foreach (var mic in mics)
                        yield return mic;

                // The null checks on each group are what let one loop serve every model. A getter
                // returns null for a group the model lacks, and that group is then skipped.
                var outputs = GetOutputsFromCP2DeviceProps(deviceProps);
                if (outputs is not null)
                    foreach (var output in outputs)
                        yield return output;

                // Standard microphones complement the microphone group above. Tim128SR and
                // Tim128SRD have only standard microphones, Tim012 has neither, and every other
                // model has only microphones.
                var standardMics = GetStandardMicsFromCP2DeviceProps(deviceProps);
                if (standardMics is not null)
                    foreach (var standardMic in standardMics)
                        yield return standardMic;

                // Only the four Tim48 models return speaker outputs here.
                var speakerOutputs = GetSpeakerOutputsFromCP2DeviceProps(deviceProps);
                if (speakerOutputs is not null)
                    foreach (var speakerOutput in speakerOutputs)
                        yield return speakerOutput;

                var procBlocks = GetProcessingBlocksFromCP2DeviceProps(deviceProps);
                if (procBlocks is not null)
                    foreach (var procBlock in procBlocks)
                        yield return procBlock;

                var faders = GetFadersFromCP2DeviceProps(deviceProps);
                if (faders is not null)
                    foreach (var fader in faders)
                        yield return fader;

                var usbReceives = GetUSBReceiveFromCP2DeviceProps(deviceProps);
                if (usbReceives is not null)
                    foreach (var usbReceive in usbReceives)
                        yield return usbReceive;

                var usbTransmit = GetUSBTransmitFromCP2DeviceProps(deviceProps);
                if (usbTransmit is not null)
                    foreach (var usbTransmits in usbTransmit)
                        yield return usbTransmits;

                // VoIP is chosen by a runtime interface test, not by DataType. So which models
                // yield VoIP channels depends on which props classes implement IHaveVoipProps.
                // Receives are yielded before transmits.
                if (deviceProps is IHaveVoipProps props)
                {
                    foreach (var voipReceive in props.VoipReceives)
                        yield return voipReceive;

                    foreach (var voipTransmit in props.VoipTransmits)
                        yield return voipTransmit;
                }
                // Telco adds exactly two channels, receive then transmit, for the seven models
                // whose getter returns props. Those are Tim128T, Tim128VT, Tim128VTD, Tim48T,
                // Tim48VT, Tim48VTD and Tim128TD.
                var telcoProps = GetTelcoPropsFromCP2DeviceProps(deviceProps);
                if (telcoProps is not null)
                {
                    yield return telcoProps.TelcoReceive;
                    yield return telcoProps.TelcoTransmit;
                }
                // Networked audio props exist for six models: Tim128D, Tim128VD, Tim128VTD,
                // Tim128SRD, Tim48VTD and Tim128TD. All inputs are yielded before all outputs.
                var danteProps = GetDantePropsFromCP2DeviceProps(deviceProps);
                if (danteProps is not null)
                {
                    foreach (var dInput in danteProps.DanteInputs)
                        yield return dInput;

                    foreach (var dOutput in danteProps.DanteOutputs)
                        yield return dOutput;
                }
                // Linked-device channels always come last, after every channel of the device
                // itself.
                if (getSubDeviceChannels)
                {
                    var subDevices = DevPropsHelper.GetCP2PlinkDeviceProps(deviceProps);
                    // An empty list seeds a chain of deferred Concat calls. No linked device's
                    // channels are read until the loop below enumerates the chain, and they then
                    // appear in the order of the linked devices. A linked device of a type the
                    // switch does not handle adds nothing.
                    IEnumerable<IChannel> subDeviceChannels = new List<IChannel>();
                    foreach (var subDevice in subDevices)
                        subDeviceChannels = subDeviceChannels.Concat(GetChannelsFromPLinkProps(subDevice));
                    foreach (var subDeviceChannel in subDeviceChannels)
                        yield return subDeviceChannel;
                }
            }
        }

        /// <summary>
        /// Yields the channels of a Zalviro device: the single BMA360 microphone, its speaker
        /// outputs, voice lift, one VoIP pair, networked audio inputs and outputs, then optionally
        /// linked devices. A null argument yields nothing. Unlike the CP2 path, no member is
        /// null-checked here.
        /// </summary>
        public static IEnumerable<IChannel> GetChannelsFromZalviroProps(CZalviroDeviceProps deviceProps, bool getSubDeviceChannels = false)
        {
            if (deviceProps is not null)
            {
                // Zalviro has a single BMA360 microphone, not an array, so it is yielded directly
                // as the first channel.
                yield return deviceProps.BMA360Microphone;

                foreach (var bMA360SpeakerOutput in deviceProps.BMA360SpeakerOutput)
                    yield return bMA360SpeakerOutput;

                foreach (var voiceLift in deviceProps.VoiceLift)
                    yield return voiceLift;

                // Only element 0 of each VoIP array is yielded. Each array must hold at least one
                // entry, and any further entries are left out.
                yield return deviceProps.ZalviroVoipProps.VoipReceives[0];
                yield return deviceProps.ZalviroVoipProps.VoipTransmits[0];

                foreach (var zalviroDanteInput in deviceProps.ZalviroDanteProps.DanteInputs)
                    yield return zalviroDanteInput;

                foreach (var zalviroDanteOutput in deviceProps.ZalviroDanteProps.DanteOutputs)
                    yield return zalviroDanteOutput;

                // Same deferred Concat pattern as the CP2 path, but the linked devices come from
                // the Zalviro-specific lookup.
                if (getSubDeviceChannels)
                {
                    var subDevices = DevPropsHelper.GetZalviroPlinkDeviceProps(deviceProps);
                    IEnumerable<IChannel> subDeviceChannels = new List<IChannel>();
                    foreach (var subDevice in subDevices)
                        subDeviceChannels = subDeviceChannels.Concat(GetChannelsFromPLinkProps(subDevice));
                    foreach (var subDeviceChannel in subDeviceChannels)
                        yield return subDeviceChannel;
                }
            }
        }

        /// <summary>
        /// Yields Huddle channels group by group: aux receives, aux transmits, line inputs,
        /// microphones, outputs, processing blocks, speaker outputs, USB receives, USB transmits,
        /// then optionally linked-device channels. A null props object yields nothing. The arrays
        /// are read directly with no DataType switch and no null check per group.
        /// </summary>
        public static IEnumerable<IChannel> GetChannelsFromHuddleProps(CHuddleDeviceProps deviceProps, bool getSubDeviceChannels = false)
        {
            if (deviceProps is not null)
            {
                foreach (var AuxReceive in deviceProps.AuxReceive)
                    yield return AuxReceive;

                foreach (var AuxTransmit in deviceProps.AuxTransmit)
                    yield return AuxTransmit;
                foreach (var HuddleLineInput in deviceProps.HuddleLineInput)
                    yield return HuddleLineInput;

                foreach (var HuddleMicrophone in deviceProps.HuddleMicrophone)
                    yield return HuddleMicrophone;

                foreach (var HuddleOutput in deviceProps.HuddleOutput)
                    yield return HuddleOutput;

                foreach (var HuddleProcBlock in deviceProps.HuddleProcBlock)
                    yield return HuddleProcBlock;

                foreach (var HuddleSpeakerOutput in deviceProps.HuddleSpeakerOutput)
                    yield return HuddleSpeakerOutput;

                foreach (var usbReceive in deviceProps.UsbReceives)
                    yield return usbReceive;

                foreach (var usbTransmit in deviceProps.UsbTransmits)
                    yield return usbTransmit;

                // With getSubDeviceChannels false, the sequence ends after the USB transmits.
                if (getSubDeviceChannels)
                {
                    var subDevices = DevPropsHelper.GetHuddlePlinkDeviceProps(deviceProps);
                    IEnumerable<IChannel> subDeviceChannels = new List<IChannel>();
                    foreach (var subDevice in subDevices)
                        subDeviceChannels = subDeviceChannels.Concat(GetChannelsFromPLinkProps(subDevice));
                    foreach (var subDeviceChannel in subDeviceChannels)
                        yield return subDeviceChannel;
                }
            }
        }

        /// <summary>
        /// Yields the channels of one linked device by matching its runtime type. A null argument
        /// or an unmatched type yields an empty sequence, never an exception. The family entry
        /// points call this once for each of their linked devices.
        /// </summary>
        public static IEnumerable<IChannel> GetChannelsFromPLinkProps(IPlinkDeviceProps plinkDeviceProps)
        {
            if (plinkDeviceProps is not null)
            {
                // Type patterns are tried top to bottom and the first matching case wins. A new
                // props class must get its own case here, or its channels are silently dropped.
                switch (plinkDeviceProps)
                {
                    // BMA2 contributes exactly one channel, its microphone.
                    case CBMA2DeviceProps deviceProps:
                        yield return deviceProps.BMA2Microphone;
                        break;
                    // The beamforming microphone is yielded before the speaker outputs, so a
                    // consumer reading positions sees the microphone at index 0.
                    case CBMACTHDeviceProps deviceProps:
                        yield return deviceProps.CTHBeamFormingMicrophone;
                        foreach (var BMACTHSpeakerOutput in deviceProps.CTHSpeakerOutput)
                            yield return BMACTHSpeakerOutput;
                        break;
                    case CD20DeviceProps deviceProps:
                        foreach (var d20Microphone in deviceProps.D20Microphone)
                            yield return d20Microphone;
                        break;
                    // USB expander: all receives come before all transmits.
                    case CUSBExpanderDeviceProps deviceProps:
                        foreach (var usbReceiveExp in deviceProps.UsbReceiveExp)
                            yield return usbReceiveExp;
                        foreach (var usbTransmitExp in deviceProps.UsbTransmitExp)
                            yield return usbTransmitExp;
                        break;
                    // Bluetooth has an array of receives but a single transmit. The transmit is
                    // therefore always the last channel of this device.
                    case CBluetoothDeviceProps deviceProps:
                        foreach (var bluetoothReceive in deviceProps.BluetoothReceive)
                            yield return bluetoothReceive;
                        yield return deviceProps.BluetoothTransmit;
                        break;
                    case CBMACTDeviceProps deviceProps:
                        yield return deviceProps.BMACTMicrophone;
                        foreach (var BMACTSpeakerOutput in deviceProps.BMACTSpeakerOutput)
                            yield return BMACTSpeakerOutput;
                        break;
                    // BMA360 as a linked device yields the same three groups as the Zalviro device's
                    // own BMA360 members, in the same order.
                    case CBMA360DeviceProps deviceProps:
                        yield return deviceProps.BMA360Microphone;
                        foreach (var BMA360SpeakerOutput in deviceProps.BMA360SpeakerOutput)
                            yield return BMA360SpeakerOutput;
                        foreach (var voiceLift in deviceProps.VoiceLift)
                            yield return voiceLift;
                        break;
                    case CHDMIDeviceProps deviceProps:
                        foreach (var hdmiInput in deviceProps.HDMIInputs)
                            yield return hdmiInput;
                        foreach (var hdmiOutput in deviceProps.HDMIOutputs)
                            yield return hdmiOutput;
                        break;
                    // Analog device: analog I/Os first, then its USB receive and transmit arrays,
                    // in that order.
                    case CAnalogDeviceProps deviceProps:
                        foreach (var analogIO in deviceProps.AnalogIOs)
                            yield return analogIO;
                        foreach (var usbReceive in deviceProps.UsbReceiveExps)
                            yield return usbReceive;
                        foreach (var usbTransmit in deviceProps.UsbTransmitExps)
                            yield return usbTransmit;
                        break;
                    // Unknown linked types end the iterator quietly. A caller that Concats results
                    // keeps the channels gathered so far.
                    default:
                        yield break;
                }
            }
        }

        #endregion

        #region GetConcreteElementsFromDeviceProps
        /// <summary>
        /// Returns a CP2 model's microphone array, or null for Tim012, Tim128SR and Tim128SRD,
        /// which have none. The argument must not be null because DataType is read at once. Each
        /// cast relies on DataType matching the runtime class; a mismatch throws
        /// InvalidCastException.
        /// </summary>
        public static CMicrophone[] GetMicsFromCP2DeviceProps(CCP2DeviceProps cCP2DeviceProps)
        {
            switch (cCP2DeviceProps.DataType)
            {
                case EDataType.Tim120:
                    return ((CTimp120DeviceProps)cCP2DeviceProps).Microphones;
                // Tim012 has no microphone array of any kind, so both this getter and the
                // standard-microphone getter return null for it.
                case EDataType.Tim012:
                    return null;
                case EDataType.Tim128:
                    return ((CTimp128DeviceProps)cCP2DeviceProps).Microphones;
                case EDataType.Tim128D:
                    return ((CTimp128DDeviceProps)cCP2DeviceProps).Microphones;
                case EDataType.Tim128T:
                    return ((CTimp128TDeviceProps)cCP2DeviceProps).Microphones;
                case EDataType.Tim128V:
                    return ((CTimp128VDeviceProps)cCP2DeviceProps).Microphones;
                case EDataType.Tim128VD:
                    return ((CTimp128VDDeviceProps)cCP2DeviceProps).Microphones;
                case EDataType.Tim128VT:
                    return ((CTimp128VTDeviceProps)cCP2DeviceProps).Microphones;
                case EDataType.Tim128VTD:
                    return ((CTimp128VTDDeviceProps)cCP2DeviceProps).Microphones;
                // The SR models carry standard microphones instead; see
                // GetStandardMicsFromCP2DeviceProps.
                case EDataType.Tim128SR:
                    return null;
                case EDataType.Tim128SRD:
                    return null;
                case EDataType.Tim48T:
                    return ((CTimp48TDeviceProps)cCP2DeviceProps).Microphones;
                case EDataType.Tim48V:
                    return ((CTimp48VDeviceProps)cCP2DeviceProps).Microphones;
                case EDataType.Tim48VT:
                    return ((CTimp48VTDeviceProps)cCP2DeviceProps).Microphones;
                case EDataType.Tim48VTD:
                    return ((CTimp48VTDDeviceProps)cCP2DeviceProps).Microphones;
                case EDataType.Tim128TD:
                    return ((CTimp128TDDeviceProps)cCP2DeviceProps).Microphones;
                // Every getter in this region handles the same sixteen DataType values and throws
                // for any other. Adding a CP2 model means adding a case to each of them, including
                // the ones that would only return null.
                default:
                    throw new NotSupportedException("Device type not supported");
            }
        }

        /// <summary>
        /// Returns standard microphones only for Tim128SR and Tim128SRD and null for the other
        /// fourteen models, so the aggregator yields this group for those two alone.
        /// </summary>
        public static CStandardMicrophone[] GetStandardMicsFromCP2DeviceProps(CCP2DeviceProps cCP2DeviceProps)
        {
            switch (cCP2DeviceProps.DataType)
            {
                case EDataType.Tim120:
                    return null;
                case EDataType.Tim012:
                    return null;
                case EDataType.Tim128:
                    return null;
                case EDataType.Tim128D:
                    return null;
                case EDataType.Tim128T:
                    return null;
                case EDataType.Tim128V:
                    return null;
                case EDataType.Tim128VD:
                    return null;
                case EDataType.Tim128VT:
                    return null;
                case EDataType.Tim128VTD:
                    return null;
                // Both SR variants expose StandardMicrophones through their own concrete class, so
                // each needs its own cast.
                case EDataType.Tim128SR:
                    return ((CTimp128SRDeviceProps)cCP2DeviceProps).StandardMicrophones;
                case EDataType.Tim128SRD:
                    return ((CTimp128SRDDeviceProps)cCP2DeviceProps).StandardMicrophones;
                case EDataType.Tim48T:
                    return null;
                case EDataType.Tim48V:
                    return null;
                case EDataType.Tim48VT:
                    return null;
                case EDataType.Tim48VTD:
                    return null;
                case EDataType.Tim128TD:
                    return null;
                default:
                    throw new NotSupportedException("Device type not supported");
            }
        }

        /// <summary>
        /// Returns the output array for every model except Tim120, which returns null. Tim120
        /// therefore contributes no channels from this group.
        /// </summary>
        public static COutput[] GetOutputsFromCP2DeviceProps(CCP2DeviceProps cCP2DeviceProps)
        {
            switch (cCP2DeviceProps.DataType)
            {
                // Tim120 gets its other groups (microphones, processing blocks, faders, USB) from
                // the getters below.
                case EDataType.Tim120:
                    return null;
                case EDataType.Tim012:
                    return ((CTimp012DeviceProps)cCP2DeviceProps).Outputs;
                case EDataType.Tim128:
                    return ((CTimp128DeviceProps)cCP2DeviceProps).Outputs;
                case EDataType.Tim128D:
                    return ((CTimp128DDeviceProps)cCP2DeviceProps).Outputs;
                case EDataType.Tim128T:
                    return ((CTimp128TDeviceProps)cCP2DeviceProps).Outputs;
                case EDataType.Tim128V:
                    return ((CTimp128VDeviceProps)cCP2DeviceProps).Outputs;
                case EDataType.Tim128VD:
                    return ((CTimp128VDDeviceProps)cCP2DeviceProps).Outputs;
                case EDataType.Tim128VT:
                    return ((CTimp128VTDeviceProps)cCP2DeviceProps).Outputs;
                case EDataType.Tim128VTD:
                    return ((CTimp128VTDDeviceProps)cCP2DeviceProps).Outputs;
                case EDataType.Tim128SR:
                    return ((CTimp128SRDeviceProps)cCP2DeviceProps).Outputs;
                case EDataType.Tim128SRD:
                    return ((CTimp128SRDDeviceProps)cCP2DeviceProps).Outputs;
                case EDataType.Tim48T:
                    return ((CTimp48TDeviceProps)cCP2DeviceProps).Outputs;
                case EDataType.Tim48V:
                    return ((CTimp48VDeviceProps)cCP2DeviceProps).Outputs;
                case EDataType.Tim48VT:
                    return ((CTimp48VTDeviceProps)cCP2DeviceProps).Outputs;
                case EDataType.Tim48VTD:
                    return ((CTimp48VTDDeviceProps)cCP2DeviceProps).Outputs;
                case EDataType.Tim128TD:
                    return ((CTimp128TDDeviceProps)cCP2DeviceProps).Outputs;
                default:
                    throw new NotSupportedException("Device type not supported");
            }
        }

        /// <summary>
        /// Speaker outputs exist only on Tim48T, Tim48V, Tim48VT and Tim48VTD. Those four also
        /// return a normal output array, so they yield both groups.
        /// </summary>
        public static CSpeakerOutput[] GetSpeakerOutputsFromCP2DeviceProps(CCP2DeviceProps cCP2DeviceProps)
        {
            switch (cCP2DeviceProps.DataType)
            {
                case EDataType.Tim120:
                    return null;
                case EDataType.Tim012:
                    return null;
                case EDataType.Tim128:
                    return null;
                case EDataType.Tim128D:
                    return null;
                case EDataType.Tim128T:
                    return null;
                case EDataType.Tim128V:
                    return null;
                case EDataType.Tim128VD:
                    return null;
                case EDataType.Tim128VT:
                    return null;
                case EDataType.Tim128VTD:
                    return null;
                case EDataType.Tim128SR:
                    return null;
                case EDataType.Tim128SRD:
                    return null;
                // From here down to Tim48VTD, the cast type follows the DataType name, as in every
                // case of these getters.
                case EDataType.Tim48T:
                    return ((CTimp48TDeviceProps)cCP2DeviceProps).SpeakerOutputs;
                case EDataType.Tim48V:
                    return ((CTimp48VDeviceProps)cCP2DeviceProps).SpeakerOutputs;
                case EDataType.Tim48VT:
                    return ((CTimp48VTDeviceProps)cCP2DeviceProps).SpeakerOutputs;
                case EDataType.Tim48VTD:
                    return ((CTimp48VTDDeviceProps)cCP2DeviceProps).SpeakerOutputs;
                case EDataType.Tim128TD:
                    return null;
                default:
                    throw new NotSupportedException("Device type not supported");
            }
        }

        /// <summary>
        /// Processing blocks are returned for all sixteen models. For any handled model the array
        /// reference may still be null, which the aggregator's null check covers.
        /// </summary>
        public static CProcBlock[] GetProcessingBlocksFromCP2DeviceProps(CCP2DeviceProps cCP2DeviceProps)
        {
            switch (cCP2DeviceProps.DataType)
            {
                case EDataType.Tim120:
                    return ((CTimp120DeviceProps)cCP2DeviceProps).ProcBlocks;
                case EDataType.Tim012:
                    return ((CTimp012DeviceProps)cCP2DeviceProps).ProcBlocks;
                case EDataType.Tim128:
                    return ((CTimp128DeviceProps)cCP2DeviceProps).ProcBlocks;
                case EDataType.Tim128D:
                    return ((CTimp128DDeviceProps)cCP2DeviceProps).ProcBlocks;
                case EDataType.Tim128T:
                    return ((CTimp128TDeviceProps)cCP2DeviceProps).ProcBlocks;
                case EDataType.Tim128V:
                    return ((CTimp128VDeviceProps)cCP2DeviceProps).ProcBlocks;
                case EDataType.Tim128VD:
                    return ((CTimp128VDDeviceProps)cCP2DeviceProps).ProcBlocks;
                case EDataType.Tim128VT:
                    return ((CTimp128VTDeviceProps)cCP2DeviceProps).ProcBlocks;
                case EDataType.Tim128VTD:
                    return ((CTimp128VTDDeviceProps)cCP2DeviceProps).ProcBlocks;
                case EDataType.Tim128SR:
                    return ((CTimp128SRDeviceProps)cCP2DeviceProps).ProcBlocks;
                case EDataType.Tim128SRD:
                    return ((CTimp128SRDDeviceProps)cCP2DeviceProps).ProcBlocks;
                case EDataType.Tim48T:
                    return ((CTimp48TDeviceProps)cCP2DeviceProps).ProcBlocks;
                case EDataType.Tim48V:
                    return ((CTimp48VDeviceProps)cCP2DeviceProps).ProcBlocks;
                case EDataType.Tim48VT:
                    return ((CTimp48VTDeviceProps)cCP2DeviceProps).ProcBlocks;
                case EDataType.Tim48VTD:
                    return ((CTimp48VTDDeviceProps)cCP2DeviceProps).ProcBlocks;
                case EDataType.Tim128TD:
                    return ((CTimp128TDDeviceProps)cCP2DeviceProps).ProcBlocks;
                default:
                    throw new NotSupportedException("Device type not supported");
            }
        }

        /// <summary>
        /// Faders are present on all sixteen models. Only an unknown DataType leads to an exception
        /// here.
        /// </summary>
        public static CFader[] GetFadersFromCP2DeviceProps(CCP2DeviceProps cCP2DeviceProps)
        {
            switch (cCP2DeviceProps.DataType)
            {
                case EDataType.Tim120:
                    return ((CTimp120DeviceProps)cCP2DeviceProps).Faders;
                case EDataType.Tim012:
                    return ((CTimp012DeviceProps)cCP2DeviceProps).Faders;
                case EDataType.Tim128:
                    return ((CTimp128DeviceProps)cCP2DeviceProps).Faders;
                case EDataType.Tim128D:
                    return ((CTimp128DDeviceProps)cCP2DeviceProps).Faders;
                case EDataType.Tim128T:
                    return ((CTimp128TDeviceProps)cCP2DeviceProps).Faders;
                case EDataType.Tim128V:
                    return ((CTimp128VDeviceProps)cCP2DeviceProps).Faders;
                case EDataType.Tim128VD:
                    return ((CTimp128VDDeviceProps)cCP2DeviceProps).Faders;
                case EDataType.Tim128VT:
                    return ((CTimp128VTDeviceProps)cCP2DeviceProps).Faders;
                case EDataType.Tim128VTD:
                    return ((CTimp128VTDDeviceProps)cCP2DeviceProps).Faders;
                case EDataType.Tim128SR:
                    return ((CTimp128SRDeviceProps)cCP2DeviceProps).Faders;
                case EDataType.Tim128SRD:
                    return ((CTimp128SRDDeviceProps)cCP2DeviceProps).Faders;
                case EDataType.Tim48T:
                    return ((CTimp48TDeviceProps)cCP2DeviceProps).Faders;
                case EDataType.Tim48V:
                    return ((CTimp48VDeviceProps)cCP2DeviceProps).Faders;
                case EDataType.Tim48VT:
                    return ((CTimp48VTDeviceProps)cCP2DeviceProps).Faders;
                case EDataType.Tim48VTD:
                    return ((CTimp48VTDDeviceProps)cCP2DeviceProps).Faders;
                case EDataType.Tim128TD:
                    return ((CTimp128TDDeviceProps)cCP2DeviceProps).Faders;
                default:
                    throw new NotSupportedException("Device type not supported");
            }
        }

        /// <summary>
        /// USB receives, like processing blocks and faders, have a case for every model, so only
        /// the array value itself can be null.
        /// </summary>
        public static CUsbReceive[] GetUSBReceiveFromCP2DeviceProps(CCP2DeviceProps cCP2DeviceProps)
        {
            switch (cCP2DeviceProps.DataType)
            {
                case EDataType.Tim120:
                    return ((CTimp120DeviceProps)cCP2DeviceProps).UsbReceives;
                case EDataType.Tim012:
                    return ((CTimp012DeviceProps)cCP2DeviceProps).UsbReceives;
                case EDataType.Tim128:
                    return ((CTimp128DeviceProps)cCP2DeviceProps).UsbReceives;
                case EDataType.Tim128D:
                    return ((CTimp128DDeviceProps)cCP2DeviceProps).UsbReceives;
                case EDataType.Tim128T:
                    return ((CTimp128TDeviceProps)cCP2DeviceProps).UsbReceives;
                case EDataType.Tim128V:
                    return ((CTimp128VDeviceProps)cCP2DeviceProps).UsbReceives;
                case EDataType.Tim128VD:
                    return ((CTimp128VDDeviceProps)cCP2DeviceProps).UsbReceives;
                case EDataType.Tim128VT:
                    return ((CTimp128VTDeviceProps)cCP2DeviceProps).UsbReceives;
                case EDataType.Tim128VTD:
                    return ((CTimp128VTDDeviceProps)cCP2DeviceProps).UsbReceives;
                case EDataType.Tim128SR:
                    return ((CTimp128SRDeviceProps)cCP2DeviceProps).UsbReceives;
                case EDataType.Tim128SRD:
                    return ((CTimp128SRDDeviceProps)cCP2DeviceProps).UsbReceives;
                case EDataType.Tim48T:
                    return ((CTimp48TDeviceProps)cCP2DeviceProps).UsbReceives;
                case EDataType.Tim48V:
                    return ((CTimp48VDeviceProps)cCP2DeviceProps).UsbReceives;
                case EDataType.Tim48VT:
                    return ((CTimp48VTDeviceProps)cCP2DeviceProps).UsbReceives;
                case EDataType.Tim48VTD:
                    return ((CTimp48VTDDeviceProps)cCP2DeviceProps).UsbReceives;
                case EDataType.Tim128TD:
                    return ((CTimp128TDDeviceProps)cCP2DeviceProps).UsbReceives;
                default:
                    throw new NotSupportedException("Device type not supported");
            }
        }

        /// <summary>
        /// Mirrors the USB receive getter case for case. A model therefore yields both USB
        /// directions or neither, unless one array reference is null.
        /// </summary>
        public static CUsbTransmit[] GetUSBTransmitFromCP2DeviceProps(CCP2DeviceProps cCP2DeviceProps)
        {
            switch (cCP2DeviceProps.DataType)
            {
                case EDataType.Tim120:
                    return ((CTimp120DeviceProps)cCP2DeviceProps).UsbTransmits;
                case EDataType.Tim012:
                    return ((CTimp012DeviceProps)cCP2DeviceProps).UsbTransmits;
                case EDataType.Tim128:
                    return ((CTimp128DeviceProps)cCP2DeviceProps).UsbTransmits;
                case EDataType.Tim128D:
                    return ((CTimp128DDeviceProps)cCP2DeviceProps).UsbTransmits;
                case EDataType.Tim128T:
                    return ((CTimp128TDeviceProps)cCP2DeviceProps).UsbTransmits;
                case EDataType.Tim128V:
                    return ((CTimp128VDeviceProps)cCP2DeviceProps).UsbTransmits;
                case EDataType.Tim128VD:
                    return ((CTimp128VDDeviceProps)cCP2DeviceProps).UsbTransmits;
                case EDataType.Tim128VT:
                    return ((CTimp128VTDeviceProps)cCP2DeviceProps).UsbTransmits;
                case EDataType.Tim128VTD:
                    return ((CTimp128VTDDeviceProps)cCP2DeviceProps).UsbTransmits;
                case EDataType.Tim128SR:
                    return ((CTimp128SRDeviceProps)cCP2DeviceProps).UsbTransmits;
                case EDataType.Tim128SRD:
                    return ((CTimp128SRDDeviceProps)cCP2DeviceProps).UsbTransmits;
                case EDataType.Tim48T:
                    return ((CTimp48TDeviceProps)cCP2DeviceProps).UsbTransmits;
                case EDataType.Tim48V:
                    return ((CTimp48VDeviceProps)cCP2DeviceProps).UsbTransmits;
                case EDataType.Tim48VT:
                    return ((CTimp48VTDeviceProps)cCP2DeviceProps).UsbTransmits;
                case EDataType.Tim48VTD:
                    return ((CTimp48VTDDeviceProps)cCP2DeviceProps).UsbTransmits;
                case EDataType.Tim128TD:
                    return ((CTimp128TDDeviceProps)cCP2DeviceProps).UsbTransmits;
                default:
                    throw new NotSupportedException("Device type not supported");
            }
        }


        /// <summary>
        /// Returns the telco props object, not an array. The aggregator turns a non-null result
        /// into two channels, receive and transmit. Models without a telco interface return null.
        /// </summary>
        public static CTelcoProps GetTelcoPropsFromCP2DeviceProps(CCP2DeviceProps cCP2DeviceProps)
        {
            switch (cCP2DeviceProps.DataType)
            {
                case EDataType.Tim120:
                    return null;
                case EDataType.Tim012:
                    return null;
                case EDataType.Tim128:
                    return null;
                case EDataType.Tim128D:
                    return null;
                case EDataType.Tim128T:
                    return ((CTimp128TDeviceProps)cCP2DeviceProps).TelcoProps;
                case EDataType.Tim128V:
                    return null;
                case EDataType.Tim128VD:
                    return null;
                case EDataType.Tim128VT:
                    return ((CTimp128VTDeviceProps)cCP2DeviceProps).TelcoProps;
                case EDataType.Tim128VTD:
                    return ((CTimp128VTDDeviceProps)cCP2DeviceProps).TelcoProps;
                case EDataType.Tim128SR:
                    return null;
                case EDataType.Tim128SRD:
                    return null;
                case EDataType.Tim48T:
                    return ((CTimp48TDeviceProps)cCP2DeviceProps).TelcoProps;
                case EDataType.Tim48V:
                    return null;
                case EDataType.Tim48VT:
                    return ((CTimp48VTDeviceProps)cCP2DeviceProps).TelcoProps;
                case EDataType.Tim48VTD:
                    return ((CTimp48VTDDeviceProps)cCP2DeviceProps).TelcoProps;
                case EDataType.Tim128TD:
                    return ((CTimp128TDDeviceProps)cCP2DeviceProps).TelcoProps;
                default:
                    throw new NotSupportedException("Device type not supported");
            }
        }

        /// <summary>
        /// Returns the networked-audio props for the six models that have them, and null otherwise.
        /// The aggregator then yields all of DanteInputs followed by all of DanteOutputs.
        /// </summary>
        public static CDanteProps GetDantePropsFromCP2DeviceProps(CCP2DeviceProps cCP2DeviceProps)
        {
            switch (cCP2DeviceProps.DataType)
            {
                case EDataType.Tim120:
                    return null;
                case EDataType.Tim012:
                    return null;
                case EDataType.Tim128:
                    return null;
                case EDataType.Tim128D:
                    return ((CTimp128DDeviceProps)cCP2DeviceProps).DanteProps;
                case EDataType.Tim128T:
                    return null;
                case EDataType.Tim128V:
                    return null;
                case EDataType.Tim128VD:
                    return ((CTimp128VDDeviceProps)cCP2DeviceProps).DanteProps;
                case EDataType.Tim128VT:
                    return null;
                case EDataType.Tim128VTD:
                    return ((CTimp128VTDDeviceProps)cCP2DeviceProps).DanteProps;
                case EDataType.Tim128SR:
                    return null;
                case EDataType.Tim128SRD:
                    return ((CTimp128SRDDeviceProps)cCP2DeviceProps).DanteProps;
                case EDataType.Tim48T:
                    return null;
                case EDataType.Tim48V:
                    return null;
                case EDataType.Tim48VT:
                    return null;
                case EDataType.Tim48VTD:
                    return ((CTimp48VTDDeviceProps)cCP2DeviceProps).DanteProps;
                case EDataType.Tim128TD:
                    return ((CTimp128TDDeviceProps)cCP2DeviceProps).DanteProps;
                default:
                    throw new NotSupportedException("Device type not supported");
            }
        }


        #endregion
    }
}
