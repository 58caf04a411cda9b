/*
 * Turns a config object and the child collections it holds into one flat byte payload for sending
 * as a packet. GetPayloadData works in two passes. First it asks each child for its own payload
 * and adds up their lengths. Then it sizes a single buffer from that sum plus the fixed-size
 * fields, and copies the name, ID, active flag and each collection into it, moving one running
 * offset forward. Each collection is written as a 4-byte count followed by its children's bytes,
 * and the lone location child sits between the eighteenth and nineteenth collections with no
 * count. An exception anywhere in the build is caught and reported as a false return.
 */
using PelreTix;
using System;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections.Generic;

namespace DmsProtocol_V1
{
    /// <summary>
    /// representing a config data definition,
    /// another array of IRRoomObj's is stored here,
    /// which act as the inputs and outputs of the virtual
    /// config.
    /// </summary>
    public partial class CConfig : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Builds this config's payload and returns true when every step completed without an
        /// exception. On false, the payload has still been initialised, but its byte array may be
        /// missing, partly filled or never finalised, so callers should check the result before
        /// using the payload. The children's own GetPayloadData results are not checked here. Only
        /// their header lengths and byte images are used.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Starts as success and is cleared only by the catch block, so the result reflects
            // whether an exception was thrown, not any child's return value.
            bool bSucceeded = true;

            // Called before the try so the out parameter is definitely assigned even if everything
            // after it throws. The two numeric arguments are passed through unchanged and are not
            // derived from this object's data.
            C1Packet.InitPayload(
                out payload,
                1070,
                10);

            // Everything that can fail is inside this block: reading the child arrays, building
            // each sub-payload, and copying bytes into the fixed-size buffer. A null collection, a
            // null element or a copy that does not fit all end up in the catch.
            try
            {
                // The name is wrapped as its own sub-payload rather than written as raw
                // characters. Its full header length counts toward the buffer size and its bytes
                // are copied first, at offset 0, so every later field's offset depends on this
                // length.
                C1Packet.SPayload stuff_name = C1Packet.CreateStringPayload(
                    _Config.Name,
                    0);


                #region Subpayload setup

                // Running total of every collection child's payload length, used only to size the
                // buffer. It is a uint, like the header lengths added to it. The location payload
                // is deliberately left out of it and added on its own in the size formula below.
                uint dynAccumulate = 0;

                // Each sub-payload array matches its collection's length exactly, so an empty
                // collection gives an empty array and later contributes only its 4-byte count. A
                // null collection throws here and makes the whole call return false.
                C1Packet.SPayload[] subpayload_inputs = new C1Packet.SPayload[_Inputs.Length];
                for (int i = 0; i < _Inputs.Length; i++)
                {
                    // The child fills its slot in place through the out parameter. Its boolean
                    // result is ignored, so a child that reports failure without throwing still
                    // contributes whatever header length it produced.
                    _Inputs[i].GetPayloadData(out subpayload_inputs[i]);
                    // Only the header length is read at this stage. The same length is used again
                    // when advancing the write offset, so sizing and writing stay consistent as
                    // long as each child's byte image is exactly this many bytes long.
                    dynAccumulate += subpayload_inputs[i].Header.PayloadLength;
                }
                // The order in which sub-payloads are gathered has no effect on the output bytes,
                // because this pass only builds and measures them. The byte layout is fixed
                // entirely by the order of the copy steps further down.
                C1Packet.SPayload[] subpayload_microphones = new C1Packet.SPayload[_Microphones.Length];
                for (int i = 0; i < _Microphones.Length; i++)
                {
                    _Microphones[i].GetPayloadData(out subpayload_microphones[i]);
                    dynAccumulate += subpayload_microphones[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_outputs = new C1Packet.SPayload[_Outputs.Length];
                for (int i = 0; i < _Outputs.Length; i++)
                {
                    _Outputs[i].GetPayloadData(out subpayload_outputs[i]);
                    dynAccumulate += subpayload_outputs[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_telcoReceives = new C1Packet.SPayload[_TelcoReceives.Length];
                for (int i = 0; i < _TelcoReceives.Length; i++)
                {
                    _TelcoReceives[i].GetPayloadData(out subpayload_telcoReceives[i]);
                    dynAccumulate += subpayload_telcoReceives[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_telcoTransmits = new C1Packet.SPayload[_TelcoTransmits.Length];
                for (int i = 0; i < _TelcoTransmits.Length; i++)
                {
                    _TelcoTransmits[i].GetPayloadData(out subpayload_telcoTransmits[i]);
                    dynAccumulate += subpayload_telcoTransmits[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_skypeTransmits = new C1Packet.SPayload[_SkypeTransmits.Length];
                for (int i = 0; i < _SkypeTransmits.Length; i++)
                {
                    _SkypeTransmits[i].GetPayloadData(out subpayload_skypeTransmits[i]);
                    dynAccumulate += subpayload_skypeTransmits[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_voipTransmits = new C1Packet.SPayload[_VoipTransmits.Length];
                for (int i = 0; i < _VoipTransmits.Length; i++)
                {
                    _VoipTransmits[i].GetPayloadData(out subpayload_voipTransmits[i]);
                    dynAccumulate += subpayload_voipTransmits[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_usbTransmits = new C1Packet.SPayload[_UsbTransmits.Length];
                for (int i = 0; i < _UsbTransmits.Length; i++)
                {
                    _UsbTransmits[i].GetPayloadData(out subpayload_usbTransmits[i]);
                    dynAccumulate += subpayload_usbTransmits[i].Header.PayloadLength;
                }
                // Every gathering loop has the same shape: allocate, fill by index, add the
                // length. A new collection needs one loop here, one count-plus-copy block below
                // and one more unit in the matching multiplier of the size formula.
                C1Packet.SPayload[] subpayload_procBlocks = new C1Packet.SPayload[_ProcBlocks.Length];
                for (int i = 0; i < _ProcBlocks.Length; i++)
                {
                    _ProcBlocks[i].GetPayloadData(out subpayload_procBlocks[i]);
                    dynAccumulate += subpayload_procBlocks[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_faders = new C1Packet.SPayload[_Faders.Length];
                for (int i = 0; i < _Faders.Length; i++)
                {
                    _Faders[i].GetPayloadData(out subpayload_faders[i]);
                    dynAccumulate += subpayload_faders[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_usbReceives = new C1Packet.SPayload[_UsbReceives.Length];
                for (int i = 0; i < _UsbReceives.Length; i++)
                {
                    _UsbReceives[i].GetPayloadData(out subpayload_usbReceives[i]);
                    dynAccumulate += subpayload_usbReceives[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_skypeReceives = new C1Packet.SPayload[_SkypeReceives.Length];
                for (int i = 0; i < _SkypeReceives.Length; i++)
                {
                    _SkypeReceives[i].GetPayloadData(out subpayload_skypeReceives[i]);
                    dynAccumulate += subpayload_skypeReceives[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_voipReceives = new C1Packet.SPayload[_VoipReceives.Length];
                for (int i = 0; i < _VoipReceives.Length; i++)
                {
                    _VoipReceives[i].GetPayloadData(out subpayload_voipReceives[i]);
                    dynAccumulate += subpayload_voipReceives[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_speakerOutput = new C1Packet.SPayload[_SpeakerOutput.Length];
                for (int i = 0; i < _SpeakerOutput.Length; i++)
                {
                    _SpeakerOutput[i].GetPayloadData(out subpayload_speakerOutput[i]);
                    dynAccumulate += subpayload_speakerOutput[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_beamFormingMicrophones = new C1Packet.SPayload[_BeamFormingMicrophones.Length];
                for (int i = 0; i < _BeamFormingMicrophones.Length; i++)
                {
                    _BeamFormingMicrophones[i].GetPayloadData(out subpayload_beamFormingMicrophones[i]);
                    dynAccumulate += subpayload_beamFormingMicrophones[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_gatingGroupPropsObjs = new C1Packet.SPayload[_GatingGroupPropsObjs.Length];
                for (int i = 0; i < _GatingGroupPropsObjs.Length; i++)
                {
                    _GatingGroupPropsObjs[i].GetPayloadData(out subpayload_gatingGroupPropsObjs[i]);
                    dynAccumulate += subpayload_gatingGroupPropsObjs[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_crosspoints = new C1Packet.SPayload[_Crosspoints.Length];
                for (int i = 0; i < _Crosspoints.Length; i++)
                {
                    _Crosspoints[i].GetPayloadData(out subpayload_crosspoints[i]);
                    dynAccumulate += subpayload_crosspoints[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_basicMicrophones = new C1Packet.SPayload[_BasicMicrophones.Length];
                for (int i = 0; i < _BasicMicrophones.Length; i++)
                {
                    _BasicMicrophones[i].GetPayloadData(out subpayload_basicMicrophones[i]);
                    dynAccumulate += subpayload_basicMicrophones[i].Header.PayloadLength;
                }

                // The location is a single child, not an array, so it has no count and is not
                // included in dynAccumulate. Its length is added separately in dynLength, and a
                // null location throws and makes the call return false.
                C1Packet.SPayload subpayload_locationID;
                _LocationID.GetPayloadData(out subpayload_locationID);

                // Collections from here on belong to the second group, whose count fields are
                // covered by the 4 * 34 term rather than the 4 * 18 term.
                C1Packet.SPayload[] subpayload_danteInput = new C1Packet.SPayload[_DanteInput.Length];
                for (int i = 0; i < _DanteInput.Length; i++)
                {
                    _DanteInput[i].GetPayloadData(out subpayload_danteInput[i]);
                    dynAccumulate += subpayload_danteInput[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_aECRefs = new C1Packet.SPayload[_AECRefs.Length];
                for (int i = 0; i < _AECRefs.Length; i++)
                {
                    _AECRefs[i].GetPayloadData(out subpayload_aECRefs[i]);
                    dynAccumulate += subpayload_aECRefs[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_eventActions = new C1Packet.SPayload[_EventActions.Length];
                for (int i = 0; i < _EventActions.Length; i++)
                {
                    _EventActions[i].GetPayloadData(out subpayload_eventActions[i]);
                    dynAccumulate += subpayload_eventActions[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_outputGRs = new C1Packet.SPayload[_OutputGRs.Length];
                for (int i = 0; i < _OutputGRs.Length; i++)
                {
                    _OutputGRs[i].GetPayloadData(out subpayload_outputGRs[i]);
                    dynAccumulate += subpayload_outputGRs[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_convergeMatrixEvents = new C1Packet.SPayload[_ConvergeMatrixEvents.Length];
                for (int i = 0; i < _ConvergeMatrixEvents.Length; i++)
                {
                    _ConvergeMatrixEvents[i].GetPayloadData(out subpayload_convergeMatrixEvents[i]);
                    dynAccumulate += subpayload_convergeMatrixEvents[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_danteOutput = new C1Packet.SPayload[_DanteOutput.Length];
                for (int i = 0; i < _DanteOutput.Length; i++)
                {
                    _DanteOutput[i].GetPayloadData(out subpayload_danteOutput[i]);
                    dynAccumulate += subpayload_danteOutput[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_standardMicrophone = new C1Packet.SPayload[_StandardMicrophone.Length];
                for (int i = 0; i < _StandardMicrophone.Length; i++)
                {
                    _StandardMicrophone[i].GetPayloadData(out subpayload_standardMicrophone[i]);
                    dynAccumulate += subpayload_standardMicrophone[i].Header.PayloadLength;
                }
                // Both output-reference property arrays are gathered and written like any other
                // collection. They are separate sections, each with its own count.
                C1Packet.SPayload[] subpayload_outputRefCustomPropsArray = new C1Packet.SPayload[_OutputRefCustomPropsArray.Length];
                for (int i = 0; i < _OutputRefCustomPropsArray.Length; i++)
                {
                    _OutputRefCustomPropsArray[i].GetPayloadData(out subpayload_outputRefCustomPropsArray[i]);
                    dynAccumulate += subpayload_outputRefCustomPropsArray[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_outputRefPropsArray = new C1Packet.SPayload[_OutputRefPropsArray.Length];
                for (int i = 0; i < _OutputRefPropsArray.Length; i++)
                {
                    _OutputRefPropsArray[i].GetPayloadData(out subpayload_outputRefPropsArray[i]);
                    dynAccumulate += subpayload_outputRefPropsArray[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_dialogMicrophones = new C1Packet.SPayload[_DialogMicrophones.Length];
                for (int i = 0; i < _DialogMicrophones.Length; i++)
                {
                    _DialogMicrophones[i].GetPayloadData(out subpayload_dialogMicrophones[i]);
                    dynAccumulate += subpayload_dialogMicrophones[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_usbReceiveExps = new C1Packet.SPayload[_UsbReceiveExps.Length];
                for (int i = 0; i < _UsbReceiveExps.Length; i++)
                {
                    _UsbReceiveExps[i].GetPayloadData(out subpayload_usbReceiveExps[i]);
                    dynAccumulate += subpayload_usbReceiveExps[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_usbTransmitExps = new C1Packet.SPayload[_UsbTransmitExps.Length];
                for (int i = 0; i < _UsbTransmitExps.Length; i++)
                {
                    _UsbTransmitExps[i].GetPayloadData(out subpayload_usbTransmitExps[i]);
                    dynAccumulate += subpayload_usbTransmitExps[i].Header.PayloadLength;
                }
                // The huddle collections fill six consecutive sections of the second group,
                // starting at its thirteenth.
                C1Packet.SPayload[] subpayload_huddleAuxReceives = new C1Packet.SPayload[_HuddleAuxReceives.Length];
                for (int i = 0; i < _HuddleAuxReceives.Length; i++)
                {
                    _HuddleAuxReceives[i].GetPayloadData(out subpayload_huddleAuxReceives[i]);
                    dynAccumulate += subpayload_huddleAuxReceives[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_huddleAuxTransmits = new C1Packet.SPayload[_HuddleAuxTransmits.Length];
                for (int i = 0; i < _HuddleAuxTransmits.Length; i++)
                {
                    _HuddleAuxTransmits[i].GetPayloadData(out subpayload_huddleAuxTransmits[i]);
                    dynAccumulate += subpayload_huddleAuxTransmits[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_huddleMicrophones = new C1Packet.SPayload[_HuddleMicrophones.Length];
                for (int i = 0; i < _HuddleMicrophones.Length; i++)
                {
                    _HuddleMicrophones[i].GetPayloadData(out subpayload_huddleMicrophones[i]);
                    dynAccumulate += subpayload_huddleMicrophones[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_huddleOutputs = new C1Packet.SPayload[_HuddleOutputs.Length];
                for (int i = 0; i < _HuddleOutputs.Length; i++)
                {
                    _HuddleOutputs[i].GetPayloadData(out subpayload_huddleOutputs[i]);
                    dynAccumulate += subpayload_huddleOutputs[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_huddleLineInputs = new C1Packet.SPayload[_HuddleLineInputs.Length];
                for (int i = 0; i < _HuddleLineInputs.Length; i++)
                {
                    _HuddleLineInputs[i].GetPayloadData(out subpayload_huddleLineInputs[i]);
                    dynAccumulate += subpayload_huddleLineInputs[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_huddleSpeakerOutputs = new C1Packet.SPayload[_HuddleSpeakerOutputs.Length];
                for (int i = 0; i < _HuddleSpeakerOutputs.Length; i++)
                {
                    _HuddleSpeakerOutputs[i].GetPayloadData(out subpayload_huddleSpeakerOutputs[i]);
                    dynAccumulate += subpayload_huddleSpeakerOutputs[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_bluetoothReceives = new C1Packet.SPayload[_BluetoothReceives.Length];
                for (int i = 0; i < _BluetoothReceives.Length; i++)
                {
                    _BluetoothReceives[i].GetPayloadData(out subpayload_bluetoothReceives[i]);
                    dynAccumulate += subpayload_bluetoothReceives[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_bluetoothTransmits = new C1Packet.SPayload[_BluetoothTransmits.Length];
                for (int i = 0; i < _BluetoothTransmits.Length; i++)
                {
                    _BluetoothTransmits[i].GetPayloadData(out subpayload_bluetoothTransmits[i]);
                    dynAccumulate += subpayload_bluetoothTransmits[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_huddleProcBlocks = new C1Packet.SPayload[_HuddleProcBlocks.Length];
                for (int i = 0; i < _HuddleProcBlocks.Length; i++)
                {
                    _HuddleProcBlocks[i].GetPayloadData(out subpayload_huddleProcBlocks[i]);
                    dynAccumulate += subpayload_huddleProcBlocks[i].Header.PayloadLength;
                }
                // The prefixed beamforming-microphone and speaker-output collections alternate
                // with the mixer collections in this order. Any reordering would have to be
                // mirrored exactly in the copy section to keep the layout.
                C1Packet.SPayload[] subpayload_ctBeamformingMicrophones = new C1Packet.SPayload[_CTBeamformingMicrophones.Length];
                for (int i = 0; i < _CTBeamformingMicrophones.Length; i++)
                {
                    _CTBeamformingMicrophones[i].GetPayloadData(out subpayload_ctBeamformingMicrophones[i]);
                    dynAccumulate += subpayload_ctBeamformingMicrophones[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_mixerBlock = new C1Packet.SPayload[_MixerBlock.Length];
                for (int i = 0; i < _MixerBlock.Length; i++)
                {
                    _MixerBlock[i].GetPayloadData(out subpayload_mixerBlock[i]);
                    dynAccumulate += subpayload_mixerBlock[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_ctSpeakerOutput = new C1Packet.SPayload[_CTSpeakerOutput.Length];
                for (int i = 0; i < _CTSpeakerOutput.Length; i++)
                {
                    _CTSpeakerOutput[i].GetPayloadData(out subpayload_ctSpeakerOutput[i]);
                    dynAccumulate += subpayload_ctSpeakerOutput[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_mixerBlockGroup = new C1Packet.SPayload[_MixerBlockGroup.Length];
                for (int i = 0; i < _MixerBlockGroup.Length; i++)
                {
                    _MixerBlockGroup[i].GetPayloadData(out subpayload_mixerBlockGroup[i]);
                    dynAccumulate += subpayload_mixerBlockGroup[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_cTHBeamformingMicrophones = new C1Packet.SPayload[_CTHBeamformingMicrophones.Length];
                for (int i = 0; i < _CTHBeamformingMicrophones.Length; i++)
                {
                    _CTHBeamformingMicrophones[i].GetPayloadData(out subpayload_cTHBeamformingMicrophones[i]);
                    dynAccumulate += subpayload_cTHBeamformingMicrophones[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_cTHSpeakerOutput = new C1Packet.SPayload[_CTHSpeakerOutput.Length];
                for (int i = 0; i < _CTHSpeakerOutput.Length; i++)
                {
                    _CTHSpeakerOutput[i].GetPayloadData(out subpayload_cTHSpeakerOutput[i]);
                    dynAccumulate += subpayload_cTHSpeakerOutput[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_cT2BeamFormingMicrophone = new C1Packet.SPayload[_CT2BeamFormingMicrophone.Length];
                for (int i = 0; i < _CT2BeamFormingMicrophone.Length; i++)
                {
                    _CT2BeamFormingMicrophone[i].GetPayloadData(out subpayload_cT2BeamFormingMicrophone[i]);
                    dynAccumulate += subpayload_cT2BeamFormingMicrophone[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_cT2SpeakerOutput = new C1Packet.SPayload[_CT2SpeakerOutput.Length];
                for (int i = 0; i < _CT2SpeakerOutput.Length; i++)
                {
                    _CT2SpeakerOutput[i].GetPayloadData(out subpayload_cT2SpeakerOutput[i]);
                    dynAccumulate += subpayload_cT2SpeakerOutput[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_voiceLifts = new C1Packet.SPayload[_VoiceLifts.Length];
                for (int i = 0; i < _VoiceLifts.Length; i++)
                {
                    _VoiceLifts[i].GetPayloadData(out subpayload_voiceLifts[i]);
                    dynAccumulate += subpayload_voiceLifts[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_truthConfig = new C1Packet.SPayload[_TruthConfig.Length];
                for (int i = 0; i < _TruthConfig.Length; i++)
                {
                    _TruthConfig[i].GetPayloadData(out subpayload_truthConfig[i]);
                    dynAccumulate += subpayload_truthConfig[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_dialog360Microphone = new C1Packet.SPayload[_Dialog360Microphone.Length];
                for (int i = 0; i < _Dialog360Microphone.Length; i++)
                {
                    _Dialog360Microphone[i].GetPayloadData(out subpayload_dialog360Microphone[i]);
                    dynAccumulate += subpayload_dialog360Microphone[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] subpayload_dialog360SpeakerOutput = new C1Packet.SPayload[_Dialog360SpeakerOutput.Length];
                for (int i = 0; i < _Dialog360SpeakerOutput.Length; i++)
                {
                    _Dialog360SpeakerOutput[i].GetPayloadData(out subpayload_dialog360SpeakerOutput[i]);
                    dynAccumulate += subpayload_dialog360SpeakerOutput[i].Header.PayloadLength;
                }
                // Last collection gathered and last written, so its bytes end at the final offset
                // of the buffer.
                C1Packet.SPayload[] subpayload_cameraPreset = new C1Packet.SPayload[_CameraPreset.Length];
                for (int i = 0; i < _CameraPreset.Length; i++)
                {
                    _CameraPreset[i].GetPayloadData(out subpayload_cameraPreset[i]);
                    dynAccumulate += subpayload_cameraPreset[i].Header.PayloadLength;
                }
                #endregion

                // Exact buffer size: the name sub-payload, a 4-byte ID, a 1-byte active flag,
                // eighteen 4-byte counts for the first group, the location sub-payload,
                // thirty-four 4-byte counts for the second group, and all collection children. For
                // example, a 12-byte name, an 8-byte location and all collections empty give 12 +
                // 5 + 72 + 8 + 136 = 233 bytes. Adding two 20-byte inputs makes it 273.
                uint dynLength = 
                    stuff_name.Header.PayloadLength + 
                    4 + 1 + 
                    4 * 18 + 
                    subpayload_locationID.Header.PayloadLength + 4 * 34 + dynAccumulate;

                // The buffer is sized exactly, with no slack. If any byte image is longer than its
                // header length claims, a later CopyTo runs past the end and throws, and the
                // method returns false.
                payload.Payload = new byte[dynLength];
                // Write cursor into the buffer. Each step copies at this offset and then advances
                // it by the size it just wrote, so fields sit back to back with no padding.
                uint dynamicB = 0;

                // Writes the name's full byte image at offset 0. The cursor then moves by the
                // header length, so the two must agree.
                C1Packet.PayloadToByteArray(stuff_name).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += stuff_name.Header.PayloadLength;
                
                // The ID takes exactly four bytes here, matching the constant 4 in the size
                // formula. BitConverter uses the host's byte order, so on a little-endian host an
                // ID of 5 is written as 05 00 00 00.
                BitConverter.GetBytes(_Config.ID).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                // A bool from BitConverter.GetBytes is a single byte, 1 for true and 0 for false,
                // which is why the cursor moves by one rather than four.
                BitConverter.GetBytes(_Config.IsActive).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB++;
                
                // Start of the first count-prefixed section, at offset name length plus 5. In the
                // 12-byte-name example that is offset 17. The value written comes from the
                // separate count field, while the number of children copied below comes from the
                // array length, so the two need to agree for the count to describe what follows.
                BitConverter.GetBytes(_InputsCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                // Copies the children in array order, each right after the previous one. With two
                // 20-byte inputs starting after the count at 21, they occupy 21 to 40 and 41 to
                // 60.
                for (int i = 0; i < subpayload_inputs.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_inputs[i]).
                        CopyTo(payload.Payload, dynamicB);
                    // The cursor advances by the header length rather than by the byte image's
                    // size, the same value used in sizing, which keeps the final offset equal to
                    // dynLength.
                    dynamicB += subpayload_inputs[i].Header.PayloadLength;
                }
                
                // Second section. It begins immediately after the last input byte, or right after
                // the input count when there are no inputs. In the two-input example this count
                // lands at offset 61.
                BitConverter.GetBytes(_MicrophonesCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_microphones.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_microphones[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_microphones[i].Header.PayloadLength;
                }
                
                // Third section. Its start offset depends on the size of every earlier section, so
                // a change in any child payload size shifts everything after it.
                BitConverter.GetBytes(_OutputsCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_outputs.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_outputs[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_outputs[i].Header.PayloadLength;
                }
                
                // Fourth section of the first group. The receive and transmit collections for each
                // link type are separate sections, each with its own count.
                BitConverter.GetBytes(_TelcoReceivesCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_telcoReceives.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_telcoReceives[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_telcoReceives[i].Header.PayloadLength;
                }
                
                BitConverter.GetBytes(_TelcoTransmitsCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_telcoTransmits.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_telcoTransmits[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_telcoTransmits[i].Header.PayloadLength;
                }
                
                BitConverter.GetBytes(_SkypeTransmitsCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_skypeTransmits.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_skypeTransmits[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_skypeTransmits[i].Header.PayloadLength;
                }
                
                BitConverter.GetBytes(_VoipTransmitsCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_voipTransmits.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_voipTransmits[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_voipTransmits[i].Header.PayloadLength;
                }
                
                BitConverter.GetBytes(_UsbTransmitsCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_usbTransmits.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_usbTransmits[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_usbTransmits[i].Header.PayloadLength;
                }
                
                // Ninth section of the first group.
                BitConverter.GetBytes(_ProcBlocksCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_procBlocks.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_procBlocks[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_procBlocks[i].Header.PayloadLength;
                }
                
                // Tenth section of the first group.
                BitConverter.GetBytes(_FadersCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_faders.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_faders[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_faders[i].Header.PayloadLength;
                }
                
                BitConverter.GetBytes(_UsbReceivesCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_usbReceives.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_usbReceives[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_usbReceives[i].Header.PayloadLength;
                }
                
                BitConverter.GetBytes(_SkypeReceivesCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_skypeReceives.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_skypeReceives[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_skypeReceives[i].Header.PayloadLength;
                }
                
                BitConverter.GetBytes(_VoipReceivesCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_voipReceives.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_voipReceives[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_voipReceives[i].Header.PayloadLength;
                }
                
                // Fourteenth section of the first group.
                BitConverter.GetBytes(_SpeakerOutputCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_speakerOutput.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_speakerOutput[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_speakerOutput[i].Header.PayloadLength;
                }
                
                BitConverter.GetBytes(_BeamFormingMicrophonesCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_beamFormingMicrophones.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_beamFormingMicrophones[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_beamFormingMicrophones[i].Header.PayloadLength;
                }
                
                BitConverter.GetBytes(_GatingGroupPropsObjsCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_gatingGroupPropsObjs.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_gatingGroupPropsObjs[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_gatingGroupPropsObjs[i].Header.PayloadLength;
                }
                
                // Seventeenth section of the first group.
                BitConverter.GetBytes(_CrosspointsCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_crosspoints.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_crosspoints[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_crosspoints[i].Header.PayloadLength;
                }
                
                // Eighteenth and last count-prefixed section before the location, matching the 4 *
                // 18 term in the size formula.
                BitConverter.GetBytes(_BasicMicrophonesCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_basicMicrophones.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_basicMicrophones[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_basicMicrophones[i].Header.PayloadLength;
                }

                // The location is written inline with no count in front of it, between the two
                // groups of collections. Its length comes only from its own header and is added to
                // the cursor just below.
                C1Packet.PayloadToByteArray(subpayload_locationID).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += subpayload_locationID.Header.PayloadLength;
                
                // First section of the second group, which continues to the end of the buffer. All
                // thirty-four counts here are covered by the 4 * 34 term.
                BitConverter.GetBytes(_DanteInputCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_danteInput.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_danteInput[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_danteInput[i].Header.PayloadLength;
                }
                
                BitConverter.GetBytes(_AECRefsCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_aECRefs.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_aECRefs[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_aECRefs[i].Header.PayloadLength;
                }
                
                BitConverter.GetBytes(_EventActionsCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_eventActions.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_eventActions[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_eventActions[i].Header.PayloadLength;
                }
                
                // Fourth section of the second group.
                BitConverter.GetBytes(_OutputGRsCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_outputGRs.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_outputGRs[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_outputGRs[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_ConvergeMatrixEventsCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_convergeMatrixEvents.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_convergeMatrixEvents[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_convergeMatrixEvents[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_DanteOutputCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_danteOutput.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_danteOutput[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_danteOutput[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_StandardMicrophoneCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_standardMicrophone.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_standardMicrophone[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_standardMicrophone[i].Header.PayloadLength;
                }

                // Eighth section of the second group. The custom-props array is written before the
                // plain props array, the same order in which they were gathered.
                BitConverter.GetBytes(_OutputRefCustomPropsArrayCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_outputRefCustomPropsArray.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_outputRefCustomPropsArray[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_outputRefCustomPropsArray[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_OutputRefPropsArrayCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_outputRefPropsArray.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_outputRefPropsArray[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_outputRefPropsArray[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_DialogMicrophonesCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_dialogMicrophones.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_dialogMicrophones[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_dialogMicrophones[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_UsbReceiveExpsCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_usbReceiveExps.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_usbReceiveExps[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_usbReceiveExps[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_UsbTransmitExpsCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_usbTransmitExps.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_usbTransmitExps[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_usbTransmitExps[i].Header.PayloadLength;
                }

                // Thirteenth section of the second group, the first of the huddle collections.
                BitConverter.GetBytes(_HuddleAuxReceivesCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_huddleAuxReceives.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_huddleAuxReceives[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_huddleAuxReceives[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_HuddleAuxTransmitsCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_huddleAuxTransmits.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_huddleAuxTransmits[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_huddleAuxTransmits[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_HuddleMicrophonesCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_huddleMicrophones.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_huddleMicrophones[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_huddleMicrophones[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_HuddleOutputsCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_huddleOutputs.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_huddleOutputs[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_huddleOutputs[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_HuddleLineInputsCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_huddleLineInputs.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_huddleLineInputs[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_huddleLineInputs[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_HuddleSpeakerOutputsCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_huddleSpeakerOutputs.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_huddleSpeakerOutputs[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_huddleSpeakerOutputs[i].Header.PayloadLength;
                }

                // Nineteenth and twentieth sections of the second group cover the two collections
                // with Bluetooth in their names, receives then transmits.
                BitConverter.GetBytes(_BluetoothReceivesCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_bluetoothReceives.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_bluetoothReceives[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_bluetoothReceives[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_BluetoothTransmitsCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_bluetoothTransmits.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_bluetoothTransmits[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_bluetoothTransmits[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_HuddleProcBlocksCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_huddleProcBlocks.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_huddleProcBlocks[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_huddleProcBlocks[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_CTBeamformingMicrophonesCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_ctBeamformingMicrophones.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_ctBeamformingMicrophones[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_ctBeamformingMicrophones[i].Header.PayloadLength;
                }

                // Twenty-third section of the second group.
                BitConverter.GetBytes(_MixerBlockCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_mixerBlock.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_mixerBlock[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_mixerBlock[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_CTSpeakerOutputCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_ctSpeakerOutput.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_ctSpeakerOutput[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_ctSpeakerOutput[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_MixerBlockGroupCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_mixerBlockGroup.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_mixerBlockGroup[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_mixerBlockGroup[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_CTHBeamformingMicrophonesCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_cTHBeamformingMicrophones.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_cTHBeamformingMicrophones[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_cTHBeamformingMicrophones[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_CTHSpeakerOutputCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_cTHSpeakerOutput.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_cTHSpeakerOutput[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_cTHSpeakerOutput[i].Header.PayloadLength;
                }

                // Twenty-eighth section of the second group.
                BitConverter.GetBytes(_CT2BeamFormingMicrophoneCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_cT2BeamFormingMicrophone.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_cT2BeamFormingMicrophone[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_cT2BeamFormingMicrophone[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_CT2SpeakerOutputCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_cT2SpeakerOutput.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_cT2SpeakerOutput[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_cT2SpeakerOutput[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_VoiceLiftsCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_voiceLifts.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_voiceLifts[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_voiceLifts[i].Header.PayloadLength;
                }

                // Thirty-first section of the second group.
                BitConverter.GetBytes(_TruthConfigCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_truthConfig.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_truthConfig[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_truthConfig[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_Dialog360MicrophoneCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_dialog360Microphone.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_dialog360Microphone[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_dialog360Microphone[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_Dialog360SpeakerOutputCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_dialog360SpeakerOutput.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_dialog360SpeakerOutput[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_dialog360SpeakerOutput[i].Header.PayloadLength;
                }

                // Thirty-fourth and last section. After its children are copied, the cursor should
                // equal dynLength exactly.
                BitConverter.GetBytes(_CameraPresetCount).
                    CopyTo(payload.Payload, dynamicB);
                dynamicB += 4;
                for (int i = 0; i < subpayload_cameraPreset.Length; i++)
                {
                    C1Packet.PayloadToByteArray(subpayload_cameraPreset[i]).
                        CopyTo(payload.Payload, dynamicB);
                    dynamicB += subpayload_cameraPreset[i].Header.PayloadLength;
                }

                #region finalize

                // Runs only after every byte is in place, and takes the payload by ref so it can
                // update the struct itself rather than a copy. If an exception occurs earlier,
                // this step is skipped and the method returns false.
                C1Packet.CalculatePayloadLength(ref payload);

                #endregion
            }
            catch { bSucceeded = false; }
            // True only when no step above threw. The payload is assigned on both paths, but on
            // false its contents are incomplete.
            return bSucceeded;
        }
    }
}
