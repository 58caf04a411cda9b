/*
 * Resets a CConfig to its starting state: it clears the name, ID and active flag, resets the
 * nested LocationID object in place, and replaces each element collection with a newly allocated
 * array. Each collection goes through the same three steps: write its private count field,
 * allocate the array through the public property using that count, then fill each slot with a new
 * element whose ID is its array index. Every count written here is zero, so each collection ends
 * up as an empty array rather than null. The method is virtual, so a subclass can extend or
 * replace the reset.
 */
using DmsProtocol_V1;
using System.ComponentModel;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Top Level Container for the RoomR protocol.
    /// </summary>
    public partial class CConfig : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Because this method is virtual, an override that does not call the base version leaves
        /// every collection below untouched. An override that does call it gets scalars, LocationID
        /// and arrays reset in the order written here.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // IsActive is cleared before any collection is replaced, so for the rest of this
            // method the object is already marked inactive while its arrays are rebuilt.
            Name = "";
            ID = 0;
            IsActive = false;
            // The count field must be written before the allocation below, because the new array's
            // length is read from it. A negative count would make the array creation throw
            // OverflowException before any element is built.
            _InputsCount = 0;
            // The allocation goes through the Inputs property, but the loop below is bounded by
            // the backing field _Inputs. The loop therefore relies on the property having stored
            // this new array in _Inputs.
            Inputs = new CInput[_InputsCount];
            // Fills each slot with a fresh object so the array holds no null entries. With a count
            // of 3 the loop would run for i1 = 0, 1, 2 and give the inputs IDs 0, 1 and 2. With
            // the count of 0 used here the body does not run and Inputs stays an empty array.
            for (int i1 = 0; i1 < _Inputs.Length; i1++)
            {
                Inputs[i1] = new CInput();
                // The ID is set to the slot's position, so ID and index match right after a reset.
                // The cast to uint cannot lose information because i1 starts at 0 and only
                // increases.
                Inputs[i1].ID = (uint)i1;
            }
            // Each later collection repeats the Inputs steps: count field, allocation through the
            // property, then a fill loop bounded by the backing field. IDs restart at 0 in each
            // array, so an ID is unique only within its own collection and not across collections.
            _MicrophonesCount = 0;
            Microphones = new CMicrophone[_MicrophonesCount];
            for (int i1 = 0; i1 < _Microphones.Length; i1++)
            {
                Microphones[i1] = new CMicrophone();
                Microphones[i1].ID = (uint)i1;
            }
            _OutputsCount = 0;
            Outputs = new COutput[_OutputsCount];
            for (int i1 = 0; i1 < _Outputs.Length; i1++)
            {
                Outputs[i1] = new COutput();
                Outputs[i1].ID = (uint)i1;
            }
            _TelcoReceivesCount = 0;
            TelcoReceives = new CTelcoReceive[_TelcoReceivesCount];
            for (int i1 = 0; i1 < _TelcoReceives.Length; i1++)
            {
                TelcoReceives[i1] = new CTelcoReceive();
                TelcoReceives[i1].ID = (uint)i1;
            }
            _TelcoTransmitsCount = 0;
            TelcoTransmits = new CTelcoTransmit[_TelcoTransmitsCount];
            for (int i1 = 0; i1 < _TelcoTransmits.Length; i1++)
            {
                TelcoTransmits[i1] = new CTelcoTransmit();
                TelcoTransmits[i1].ID = (uint)i1;
            }
            // SkypeTransmits and VoipTransmits share the element type CVoipTransmit but are
            // separate arrays, each filled with its own new objects, so a change to one array's
            // elements does not reach the other.
            _SkypeTransmitsCount = 0;
            SkypeTransmits = new CVoipTransmit[_SkypeTransmitsCount];
            for (int i1 = 0; i1 < _SkypeTransmits.Length; i1++)
            {
                SkypeTransmits[i1] = new CVoipTransmit();
                SkypeTransmits[i1].ID = (uint)i1;
            }
            _VoipTransmitsCount = 0;
            VoipTransmits = new CVoipTransmit[_VoipTransmitsCount];
            for (int i1 = 0; i1 < _VoipTransmits.Length; i1++)
            {
                VoipTransmits[i1] = new CVoipTransmit();
                VoipTransmits[i1].ID = (uint)i1;
            }
            // The property assigned is TUsbTransmits, while the count field and the loop bound use
            // the _UsbTransmits name. The loop length therefore depends on _UsbTransmits holding
            // the array that TUsbTransmits stores.
            _UsbTransmitsCount = 0;
            TUsbTransmits = new CUsbTransmit[_UsbTransmitsCount];
            for (int i1 = 0; i1 < _UsbTransmits.Length; i1++)
            {
                TUsbTransmits[i1] = new CUsbTransmit();
                TUsbTransmits[i1].ID = (uint)i1;
            }
            _ProcBlocksCount = 0;
            ProcBlocks = new CProcBlock[_ProcBlocksCount];
            for (int i1 = 0; i1 < _ProcBlocks.Length; i1++)
            {
                ProcBlocks[i1] = new CProcBlock();
                ProcBlocks[i1].ID = (uint)i1;
            }
            _FadersCount = 0;
            Faders = new CFader[_FadersCount];
            for (int i1 = 0; i1 < _Faders.Length; i1++)
            {
                Faders[i1] = new CFader();
                Faders[i1].ID = (uint)i1;
            }
            // As with the USB transmits above, the array is assigned through TUsbReceives but the
            // loop is bounded by _UsbReceives. The loop only sees the new length if that field
            // holds the stored array.
            _UsbReceivesCount = 0;
            TUsbReceives = new CUsbReceive[_UsbReceivesCount];
            for (int i1 = 0; i1 < _UsbReceives.Length; i1++)
            {
                TUsbReceives[i1] = new CUsbReceive();
                TUsbReceives[i1].ID = (uint)i1;
            }
            // SkypeReceives and VoipReceives both hold CVoipReceive elements but are filled
            // independently, each numbered from 0.
            _SkypeReceivesCount = 0;
            SkypeReceives = new CVoipReceive[_SkypeReceivesCount];
            for (int i1 = 0; i1 < _SkypeReceives.Length; i1++)
            {
                SkypeReceives[i1] = new CVoipReceive();
                SkypeReceives[i1].ID = (uint)i1;
            }
            _VoipReceivesCount = 0;
            VoipReceives = new CVoipReceive[_VoipReceivesCount];
            for (int i1 = 0; i1 < _VoipReceives.Length; i1++)
            {
                VoipReceives[i1] = new CVoipReceive();
                VoipReceives[i1].ID = (uint)i1;
            }
            _SpeakerOutputCount = 0;
            SpeakerOutput = new CSpeakerOutput[_SpeakerOutputCount];
            for (int i1 = 0; i1 < _SpeakerOutput.Length; i1++)
            {
                SpeakerOutput[i1] = new CSpeakerOutput();
                SpeakerOutput[i1].ID = (uint)i1;
            }
            _BeamFormingMicrophonesCount = 0;
            BeamFormingMicrophones = new CBMA2Microphone[_BeamFormingMicrophonesCount];
            for (int i1 = 0; i1 < _BeamFormingMicrophones.Length; i1++)
            {
                BeamFormingMicrophones[i1] = new CBMA2Microphone();
                BeamFormingMicrophones[i1].ID = (uint)i1;
            }
            _GatingGroupPropsObjsCount = 0;
            GatingGroupPropsObjs = new CGatingGroupProps[_GatingGroupPropsObjsCount];
            for (int i1 = 0; i1 < _GatingGroupPropsObjs.Length; i1++)
            {
                GatingGroupPropsObjs[i1] = new CGatingGroupProps();
                GatingGroupPropsObjs[i1].ID = (uint)i1;
            }
            _CrosspointsCount = 0;
            Crosspoints = new CCrosspoint[_CrosspointsCount];
            for (int i1 = 0; i1 < _Crosspoints.Length; i1++)
            {
                Crosspoints[i1] = new CCrosspoint();
                Crosspoints[i1].ID = (uint)i1;
            }
            _BasicMicrophonesCount = 0;
            BasicMicrophones = new CBasicMicrophone[_BasicMicrophonesCount];
            for (int i1 = 0; i1 < _BasicMicrophones.Length; i1++)
            {
                BasicMicrophones[i1] = new CBasicMicrophone();
                BasicMicrophones[i1].ID = (uint)i1;
            }
            // LocationID is a single nested object rather than an array, so it is reset in place
            // by its own SetDefaultValues. It must already be non-null here. Otherwise this call
            // throws NullReferenceException, and every collection reset after it, from DanteInput
            // onward, is skipped.
            LocationID.SetDefaultValues();
            _DanteInputCount = 0;
            DanteInput = new CDanteInput[_DanteInputCount];
            for (int i1 = 0; i1 < _DanteInput.Length; i1++)
            {
                DanteInput[i1] = new CDanteInput();
                DanteInput[i1].ID = (uint)i1;
            }
            _AECRefsCount = 0;
            // AECRefs, OutputRefCustomPropsArray and OutputRefPropsArray are three separate
            // output-reference collections. Each is reset on its own with IDs starting at 0, so
            // matching IDs across them do not imply the same element.
            AECRefs = new COutputRef[_AECRefsCount];
            for (int i1 = 0; i1 < _AECRefs.Length; i1++)
            {
                AECRefs[i1] = new COutputRef();
                AECRefs[i1].ID = (uint)i1;
            }
            _EventActionsCount = 0;
            EventActions = new CEventAction[_EventActionsCount];
            for (int i1 = 0; i1 < _EventActions.Length; i1++)
            {
                EventActions[i1] = new CEventAction();
                EventActions[i1].ID = (uint)i1;
            }
            _OutputGRsCount = 0;
            OutputGRs = new COutputGR[_OutputGRsCount];
            for (int i1 = 0; i1 < _OutputGRs.Length; i1++)
            {
                OutputGRs[i1] = new COutputGR();
                OutputGRs[i1].ID = (uint)i1;
            }
            // The fill loop for this collection sets no ID, unlike the loops around it, so array
            // position is the only numbering this reset gives its elements.
            _ConvergeMatrixEventsCount = 0;
            ConvergeMatrixEvents = new CConvergeMatrixEvent[_ConvergeMatrixEventsCount];
            for (int i1 = 0; i1 < _ConvergeMatrixEvents.Length; i1++)
            {
                ConvergeMatrixEvents[i1] = new CConvergeMatrixEvent();
            }
            _DanteOutputCount = 0;
            DanteOutput = new CDanteOutput[_DanteOutputCount];
            for (int i1 = 0; i1 < _DanteOutput.Length; i1++)
            {
                DanteOutput[i1] = new CDanteOutput();
                DanteOutput[i1].ID = (uint)i1;
            }
            _StandardMicrophoneCount = 0;
            StandardMicrophone = new CStandardMicrophone[_StandardMicrophoneCount];
            for (int i1 = 0; i1 < _StandardMicrophone.Length; i1++)
            {
                StandardMicrophone[i1] = new CStandardMicrophone();
                StandardMicrophone[i1].ID = (uint)i1;
            }
            _OutputRefCustomPropsArrayCount = 0;
            OutputRefCustomPropsArray = new COutputRefCustomProps[_OutputRefCustomPropsArrayCount];
            for (int i1 = 0; i1 < _OutputRefCustomPropsArray.Length; i1++)
            {
                OutputRefCustomPropsArray[i1] = new COutputRefCustomProps();
                OutputRefCustomPropsArray[i1].ID = (uint)i1;
            }
            _OutputRefPropsArrayCount = 0;
            OutputRefPropsArray = new COutputRefProps[_OutputRefPropsArrayCount];
            for (int i1 = 0; i1 < _OutputRefPropsArray.Length; i1++)
            {
                OutputRefPropsArray[i1] = new COutputRefProps();
                OutputRefPropsArray[i1].ID = (uint)i1;
            }
            // The collection names and element type names differ here; the loop indexes through
            // the DialogMicrophones property but takes its bound from _DialogMicrophones.
            _DialogMicrophonesCount = 0;
            DialogMicrophones = new CD20Microphone[_DialogMicrophonesCount];
            for (int i1 = 0; i1 < _DialogMicrophones.Length; i1++)
            {
                DialogMicrophones[i1] = new CD20Microphone();
                DialogMicrophones[i1].ID = (uint)i1;
            }
            _UsbReceiveExpsCount = 0;
            UsbReceiveExps = new CUsbReceiveExp[_UsbReceiveExpsCount];
            for (int i1 = 0; i1 < _UsbReceiveExps.Length; i1++)
            {
                UsbReceiveExps[i1] = new CUsbReceiveExp();
                UsbReceiveExps[i1].ID = (uint)i1;
            }
            _UsbTransmitExpsCount = 0;
            UsbTransmitExps = new CUsbTransmitExp[_UsbTransmitExpsCount];
            for (int i1 = 0; i1 < _UsbTransmitExps.Length; i1++)
            {
                UsbTransmitExps[i1] = new CUsbTransmitExp();
                UsbTransmitExps[i1].ID = (uint)i1;
            }
            _HuddleAuxReceivesCount = 0;
            HuddleAuxReceives = new CAuxReceive[_HuddleAuxReceivesCount];
            for (int i1 = 0; i1 < _HuddleAuxReceives.Length; i1++)
            {
                HuddleAuxReceives[i1] = new CAuxReceive();
                HuddleAuxReceives[i1].ID = (uint)i1;
            }
            _HuddleAuxTransmitsCount = 0;
            HuddleAuxTransmits = new CAuxTransmit[_HuddleAuxTransmitsCount];
            for (int i1 = 0; i1 < _HuddleAuxTransmits.Length; i1++)
            {
                HuddleAuxTransmits[i1] = new CAuxTransmit();
                HuddleAuxTransmits[i1].ID = (uint)i1;
            }
            _HuddleMicrophonesCount = 0;
            HuddleMicrophones = new CHuddleMicrophone[_HuddleMicrophonesCount];
            for (int i1 = 0; i1 < _HuddleMicrophones.Length; i1++)
            {
                HuddleMicrophones[i1] = new CHuddleMicrophone();
                HuddleMicrophones[i1].ID = (uint)i1;
            }
            _HuddleOutputsCount = 0;
            HuddleOutputs = new CHuddleOutput[_HuddleOutputsCount];
            for (int i1 = 0; i1 < _HuddleOutputs.Length; i1++)
            {
                HuddleOutputs[i1] = new CHuddleOutput();
                HuddleOutputs[i1].ID = (uint)i1;
            }
            _HuddleLineInputsCount = 0;
            HuddleLineInputs = new CHuddleLineInput[_HuddleLineInputsCount];
            for (int i1 = 0; i1 < _HuddleLineInputs.Length; i1++)
            {
                HuddleLineInputs[i1] = new CHuddleLineInput();
                HuddleLineInputs[i1].ID = (uint)i1;
            }
            _HuddleSpeakerOutputsCount = 0;
            HuddleSpeakerOutputs = new CHuddleSpeakerOutput[_HuddleSpeakerOutputsCount];
            for (int i1 = 0; i1 < _HuddleSpeakerOutputs.Length; i1++)
            {
                HuddleSpeakerOutputs[i1] = new CHuddleSpeakerOutput();
                HuddleSpeakerOutputs[i1].ID = (uint)i1;
            }
            // The Bluetooth collections follow the same pattern as the USB ones: the array is
            // assigned through TBluetoothReceives, while the count field and loop bound use
            // _BluetoothReceives.
            _BluetoothReceivesCount = 0;
            TBluetoothReceives = new CBluetoothReceive[_BluetoothReceivesCount];
            for (int i1 = 0; i1 < _BluetoothReceives.Length; i1++)
            {
                TBluetoothReceives[i1] = new CBluetoothReceive();
                TBluetoothReceives[i1].ID = (uint)i1;
            }
            // The loop for TBluetoothTransmits is bounded by _BluetoothTransmits, so it depends on
            // that field holding the array just assigned.
            _BluetoothTransmitsCount = 0;
            TBluetoothTransmits = new CBluetoothTransmit[_BluetoothTransmitsCount];
            for (int i1 = 0; i1 < _BluetoothTransmits.Length; i1++)
            {
                TBluetoothTransmits[i1] = new CBluetoothTransmit();
                TBluetoothTransmits[i1].ID = (uint)i1;
            }
            _HuddleProcBlocksCount = 0;
            HuddleProcBlocks = new CHuddleProcBlock[_HuddleProcBlocksCount];
            for (int i1 = 0; i1 < _HuddleProcBlocks.Length; i1++)
            {
                HuddleProcBlocks[i1] = new CHuddleProcBlock();
                HuddleProcBlocks[i1].ID = (uint)i1;
            }
            _CTBeamformingMicrophonesCount = 0;
            CTBeamformingMicrophones = new CBMACTMicrophone[_CTBeamformingMicrophonesCount];
            for (int i1 = 0; i1 < _CTBeamformingMicrophones.Length; i1++)
            {
                CTBeamformingMicrophones[i1] = new CBMACTMicrophone();
                CTBeamformingMicrophones[i1].ID = (uint)i1;
            }
            // MixerBlock and MixerBlockGroup, reset a few blocks apart, are independent arrays,
            // and nothing in this method links a group to its blocks. After the reset both are
            // empty and their ID sequences restart separately.
            _MixerBlockCount = 0;
            MixerBlock = new CMixerBlock[_MixerBlockCount];
            for (int i1 = 0; i1 < _MixerBlock.Length; i1++)
            {
                MixerBlock[i1] = new CMixerBlock();
                MixerBlock[i1].ID = (uint)i1;
            }
            _CTSpeakerOutputCount = 0;
            CTSpeakerOutput = new CBMACTSpeakerOutput[_CTSpeakerOutputCount];
            for (int i1 = 0; i1 < _CTSpeakerOutput.Length; i1++)
            {
                CTSpeakerOutput[i1] = new CBMACTSpeakerOutput();
                CTSpeakerOutput[i1].ID = (uint)i1;
            }
            _MixerBlockGroupCount = 0;
            MixerBlockGroup = new CMixerBlockGroup[_MixerBlockGroupCount];
            for (int i1 = 0; i1 < _MixerBlockGroup.Length; i1++)
            {
                MixerBlockGroup[i1] = new CMixerBlockGroup();
                MixerBlockGroup[i1].ID = (uint)i1;
            }
            // The beamforming microphone collections (BeamFormingMicrophones,
            // CTBeamformingMicrophones, CTHBeamformingMicrophones and CT2BeamFormingMicrophone)
            // each use a different element type, so none of them can share element objects with
            // another.
            _CTHBeamformingMicrophonesCount = 0;
            CTHBeamformingMicrophones = new CBMACTHMicrophone[_CTHBeamformingMicrophonesCount];
            for (int i1 = 0; i1 < _CTHBeamformingMicrophones.Length; i1++)
            {
                CTHBeamformingMicrophones[i1] = new CBMACTHMicrophone();
                CTHBeamformingMicrophones[i1].ID = (uint)i1;
            }
            _CTHSpeakerOutputCount = 0;
            CTHSpeakerOutput = new CBMACTHSpeakerOutput[_CTHSpeakerOutputCount];
            for (int i1 = 0; i1 < _CTHSpeakerOutput.Length; i1++)
            {
                CTHSpeakerOutput[i1] = new CBMACTHSpeakerOutput();
                CTHSpeakerOutput[i1].ID = (uint)i1;
            }
            _CT2BeamFormingMicrophoneCount = 0;
            CT2BeamFormingMicrophone = new CBMA360Microphone[_CT2BeamFormingMicrophoneCount];
            for (int i1 = 0; i1 < _CT2BeamFormingMicrophone.Length; i1++)
            {
                CT2BeamFormingMicrophone[i1] = new CBMA360Microphone();
                CT2BeamFormingMicrophone[i1].ID = (uint)i1;
            }
            _CT2SpeakerOutputCount = 0;
            CT2SpeakerOutput = new CBMA360SpeakerOutput[_CT2SpeakerOutputCount];
            for (int i1 = 0; i1 < _CT2SpeakerOutput.Length; i1++)
            {
                CT2SpeakerOutput[i1] = new CBMA360SpeakerOutput();
                CT2SpeakerOutput[i1].ID = (uint)i1;
            }
            _VoiceLiftsCount = 0;
            VoiceLifts = new CVoiceLift[_VoiceLiftsCount];
            for (int i1 = 0; i1 < _VoiceLifts.Length; i1++)
            {
                VoiceLifts[i1] = new CVoiceLift();
                VoiceLifts[i1].ID = (uint)i1;
            }
            // Like ConvergeMatrixEvents, this collection's fill loop assigns no ID, so any
            // TruthConfig elements created by a nonzero count would be identified only by their
            // array position.
            _TruthConfigCount = 0;
            TruthConfig = new CTruthConfig[_TruthConfigCount];
            for (int i1 = 0; i1 < _TruthConfig.Length; i1++)
            {
                TruthConfig[i1] = new CTruthConfig();
            }
            _Dialog360MicrophoneCount = 0;
            Dialog360Microphone = new CDialog360Microphone[_Dialog360MicrophoneCount];
            for (int i1 = 0; i1 < _Dialog360Microphone.Length; i1++)
            {
                Dialog360Microphone[i1] = new CDialog360Microphone();
                Dialog360Microphone[i1].ID = (uint)i1;
            }
            _Dialog360SpeakerOutputCount = 0;
            Dialog360SpeakerOutput = new CDialog360SpeakerOutput[_Dialog360SpeakerOutputCount];
            for (int i1 = 0; i1 < _Dialog360SpeakerOutput.Length; i1++)
            {
                Dialog360SpeakerOutput[i1] = new CDialog360SpeakerOutput();
                Dialog360SpeakerOutput[i1].ID = (uint)i1;
            }
            // CameraPreset is the last collection reset. Once this block finishes, every count
            // field written in this method is zero, and any element objects the old arrays held
            // are no longer reachable through this CConfig.
            _CameraPresetCount = 0;
            CameraPreset = new CCameraPreset[_CameraPresetCount];
            for (int i1 = 0; i1 < _CameraPreset.Length; i1++)
            {
                CameraPreset[i1] = new CCameraPreset();
                CameraPreset[i1].ID = (uint)i1;
            }
        }
    }
}
