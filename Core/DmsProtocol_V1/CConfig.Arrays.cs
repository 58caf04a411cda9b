/*
 * Keeps CConfig's many child-object arrays in step with their count fields. It builds each array,
 * passes the send-notification flag down to every child, clears unknown nodes and attributes, runs
 * simple value checks, and compares each array with another array position by position. Each
 * Set...Array method sizes an array from its count and fills every slot with a new object.
 * SetSendNotification and the ...Equals methods then index those slots, so an array must be built
 * for its current count before they run. SetSendNotification walks each array up to its count
 * field, while the ...Equals methods walk up to the array's Length.
 */
namespace DmsProtocol_V1
{
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class CConfig : IRRoomRObj, INotifyPropertyChanged
    {
        // This function must call "ClearExtraNodes" of every node object which implements this function.
        public virtual void ClearExtraNodes() 
        {
            // Empties this object's own two collections of unknown nodes and unknown attributes;
            // this clears only these collections, so each child object keeps its own.
            this._UnknownNodes.Clear();
            this._UnknownAttributes.Clear();

            // Goes through the LocationID property, unlike SetSendNotification, which uses the
            // _LocationID field; if the property returns null, this call throws
            // NullReferenceException.
            LocationID.ClearExtraNodes();
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // The flag on this object is set before any child is touched, and the loops below then
            // give each listed child the same value, whether true or false.
            this._SendNotification = send;

            // Each loop runs up to the count field, not the array's Length, so the array must hold
            // at least that many non-null elements, which the matching Set...Array method ensures
            // right after it runs. With a count of 3 and a 2-element array, i = 2 throws
            // IndexOutOfRangeException. A count of 0 skips the loop.
            for (int i = 0; i < this._InputsCount; i++)
                this._Inputs[i].SetSendNotification(send);

            for (int i = 0; i < this._MicrophonesCount; i++)
                this._Microphones[i].SetSendNotification(send);

            for (int i = 0; i < this._OutputsCount; i++)
                this._Outputs[i].SetSendNotification(send);

            for (int i = 0; i < this._TelcoReceivesCount; i++)
                this._TelcoReceives[i].SetSendNotification(send);

            for (int i = 0; i < this._TelcoTransmitsCount; i++)
                this._TelcoTransmits[i].SetSendNotification(send);

            // The Skype arrays hold CVoipTransmit and CVoipReceive elements, the same types as the
            // Voip arrays, but they are separate arrays with their own counts, so each needs its
            // own loop.
            for (int i = 0; i < this._SkypeTransmitsCount; i++)
                this._SkypeTransmits[i].SetSendNotification(send);

            for (int i = 0; i < this._VoipTransmitsCount; i++)
                this._VoipTransmits[i].SetSendNotification(send);

            for (int i = 0; i < this._UsbTransmitsCount; i++)
                this._UsbTransmits[i].SetSendNotification(send);

            for (int i = 0; i < this._ProcBlocksCount; i++)
                this._ProcBlocks[i].SetSendNotification(send);

            for (int i = 0; i < this._FadersCount; i++)
                this._Faders[i].SetSendNotification(send);

            for (int i = 0; i < this._UsbReceivesCount; i++)
                this._UsbReceives[i].SetSendNotification(send);

            for (int i = 0; i < this._SkypeReceivesCount; i++)
                this._SkypeReceives[i].SetSendNotification(send);

            for (int i = 0; i < this._VoipReceivesCount; i++)
                this._VoipReceives[i].SetSendNotification(send);

            for (int i = 0; i < this._SpeakerOutputCount; i++)
                this._SpeakerOutput[i].SetSendNotification(send);

            for (int i = 0; i < this._BeamFormingMicrophonesCount; i++)
                this._BeamFormingMicrophones[i].SetSendNotification(send);

            for (int i = 0; i < this._GatingGroupPropsObjsCount; i++)
                this._GatingGroupPropsObjs[i].SetSendNotification(send);

            for (int i = 0; i < this._CrosspointsCount; i++)
                this._Crosspoints[i].SetSendNotification(send);

            for (int i = 0; i < this._BasicMicrophonesCount; i++)
                this._BasicMicrophones[i].SetSendNotification(send);

            // LocationID is one object rather than an array, so it is set directly; _LocationID
            // must be non-null here or the call throws NullReferenceException.
            this._LocationID.SetSendNotification(send);

            for (int i = 0; i < this._DanteInputCount; i++)
                this._DanteInput[i].SetSendNotification(send);

            for (int i = 0; i < this._AECRefsCount; i++)
                this._AECRefs[i].SetSendNotification(send);

            for (int i = 0; i < this._EventActionsCount; i++)
                this._EventActions[i].SetSendNotification(send);

            for (int i = 0; i < this._OutputGRsCount; i++)
                this._OutputGRs[i].SetSendNotification(send);

            for (int i = 0; i < this._ConvergeMatrixEventsCount; i++)
                this._ConvergeMatrixEvents[i].SetSendNotification(send);

            for (int i = 0; i < this._DanteOutputCount; i++)
                this._DanteOutput[i].SetSendNotification(send);

            for (int i = 0; i < this._StandardMicrophoneCount; i++)
                this._StandardMicrophone[i].SetSendNotification(send);

            // The two output-reference property arrays are driven by
            // _OutputRefCustomPropsArrayCount and _OutputRefPropsArrayCount, the same counts their
            // Set...Array methods use to size them.
            for (int i = 0; i < this._OutputRefCustomPropsArrayCount; i++)
                this._OutputRefCustomPropsArray[i].SetSendNotification(send);

            for (int i = 0; i < this._OutputRefPropsArrayCount; i++)
                this._OutputRefPropsArray[i].SetSendNotification(send);

            for (int i = 0; i < this._DialogMicrophonesCount; i++)
                this._DialogMicrophones[i].SetSendNotification(send);

            for (int i = 0; i < this._UsbReceiveExpsCount; i++)
                this._UsbReceiveExps[i].SetSendNotification(send);

            for (int i = 0; i < this._UsbTransmitExpsCount; i++)
                this._UsbTransmitExps[i].SetSendNotification(send);

            for (int i = 0; i < this._HuddleAuxReceivesCount; i++)
                this._HuddleAuxReceives[i].SetSendNotification(send);

            for (int i = 0; i < this._HuddleAuxTransmitsCount; i++)
                this._HuddleAuxTransmits[i].SetSendNotification(send);

            for (int i = 0; i < this._HuddleMicrophonesCount; i++)
                this._HuddleMicrophones[i].SetSendNotification(send);

            for (int i = 0; i < this._HuddleOutputsCount; i++)
                this._HuddleOutputs[i].SetSendNotification(send);

            for (int i = 0; i < this._HuddleLineInputsCount; i++)
                this._HuddleLineInputs[i].SetSendNotification(send);

            for (int i = 0; i < this._HuddleSpeakerOutputsCount; i++)
                this._HuddleSpeakerOutputs[i].SetSendNotification(send);

            for (int i = 0; i < this._BluetoothReceivesCount; i++)
                this._BluetoothReceives[i].SetSendNotification(send);

            for (int i = 0; i < this._BluetoothTransmitsCount; i++)
                this._BluetoothTransmits[i].SetSendNotification(send);

            for (int i = 0; i < this._HuddleProcBlocksCount; i++)
                this._HuddleProcBlocks[i].SetSendNotification(send);

            // The CT, CTH and CT2 beamforming and speaker arrays each have their own element type
            // and count, so each family is walked by its own loop.
            for (int i = 0; i < this._CTBeamformingMicrophonesCount; i++)
                this._CTBeamformingMicrophones[i].SetSendNotification(send);

            for (int i = 0; i < this._MixerBlockCount; i++)
                this._MixerBlock[i].SetSendNotification(send);

            for (int i = 0; i < this._CTSpeakerOutputCount; i++)
                this._CTSpeakerOutput[i].SetSendNotification(send);

            for (int i = 0; i < this._MixerBlockGroupCount; i++)
                this._MixerBlockGroup[i].SetSendNotification(send);

            for (int i = 0; i < this._CTHBeamformingMicrophonesCount; i++)
                this._CTHBeamformingMicrophones[i].SetSendNotification(send);

            for (int i = 0; i < this._CTHSpeakerOutputCount; i++)
                this._CTHSpeakerOutput[i].SetSendNotification(send);

            // The CT2 arrays hold CBMA360Microphone and CBMA360SpeakerOutput elements, as set up
            // in SetCT2BeamFormingMicrophoneArray and SetCT2SpeakerOutputArray.
            for (int i = 0; i < this._CT2BeamFormingMicrophoneCount; i++)
                this._CT2BeamFormingMicrophone[i].SetSendNotification(send);

            for (int i = 0; i < this._CT2SpeakerOutputCount; i++)
                this._CT2SpeakerOutput[i].SetSendNotification(send);

            for (int i = 0; i < this._VoiceLiftsCount; i++)
                this._VoiceLifts[i].SetSendNotification(send);

            for (int i = 0; i < this._TruthConfigCount; i++)
                this._TruthConfig[i].SetSendNotification(send);

            for (int i = 0; i < this._Dialog360MicrophoneCount; i++)
                this._Dialog360Microphone[i].SetSendNotification(send);

            for (int i = 0; i < this._Dialog360SpeakerOutputCount; i++)
                this._Dialog360SpeakerOutput[i].SetSendNotification(send);

            // CameraPreset is the last array walked. Any new child array needs its own loop here
            // as well as its own Set...Array method, or its elements keep whatever flag they had.
            for (int i = 0; i < this._CameraPresetCount; i++)
                this._CameraPreset[i].SetSendNotification(send);
        }

        /// <remarks/>
        /// //////////////////////////////////////////////////////
        /// ///////////////// Is Valid Name //////////////////////
        /// //////////////////////////////////////////////////////
        protected bool IsValidName(string name)
        {
            bool b_ret = true;
            // A name fails only if it is null or longer than 256 characters, so an empty string
            // passes. A name of exactly 256 characters passes, and one of 257 characters fails.
            if (name == null || name.Length < 0 || name.Length > 256)
            {
                b_ret = false;
            }
            // b_ret starts as true and is set to false only by the test above.
            return b_ret;
        }
        /// <remarks/>
        /// //////////////////////////////////////////////////////
        /// ///////////////// Is Valid Id ////////////////////////
        /// //////////////////////////////////////////////////////
        protected bool IsValidID(uint id)
        {
            bool b_ret = true;
            if (id < 0 || id > 4294967295)
            {
                b_ret = false;
            }
            else if ((id % 1) != 0 && id != 4294967295)
            {
                b_ret = false;
            }
            return b_ret;
        }
        protected bool IsValidIsActive(bool isactive)
        {
            // Both true and false are accepted, so any value passes this check.
            return true;
        }
        /// <remarks/>
        /// //////////////////////////////////////////////////////
        /// ///////////////// Set Array Size /////////////////////
        /// /////////////////////////////////////////////////////
        private void SetInputsArray() { _Inputs = new CInput[this._InputsCount]; for (int i = 0; i < this._InputsCount; i++) { this._Inputs[i] = new CInput(); } }
        /// <summary>
        /// Like SetInputsArray above, each Set...Array method replaces the whole array with a new
        /// one whose length is the current count, and fills every slot with a newly constructed
        /// element. Earlier elements and the state they held can no longer be reached through the
        /// field. A count of 0 gives an empty array, not null, so the count loops and Length checks
        /// elsewhere still run without throwing.
        /// </summary>
        private void SetMicrophonesArray() { _Microphones = new CMicrophone[this._MicrophonesCount]; for (int i = 0; i < this._MicrophonesCount; i++) { this._Microphones[i] = new CMicrophone(); } }
        private void SetOutputsArray() { _Outputs = new COutput[this._OutputsCount]; for (int i = 0; i < this._OutputsCount; i++) { this._Outputs[i] = new COutput(); } }
        private void SetTelcoReceivesArray() { _TelcoReceives = new CTelcoReceive[this._TelcoReceivesCount]; for (int i = 0; i < this._TelcoReceivesCount; i++) { this._TelcoReceives[i] = new CTelcoReceive(); } }
        private void SetTelcoTransmitsArray() { _TelcoTransmits = new CTelcoTransmit[this._TelcoTransmitsCount]; for (int i = 0; i < this._TelcoTransmitsCount; i++) { this._TelcoTransmits[i] = new CTelcoTransmit(); } }
        /// <summary>
        /// SkypeTransmits and VoipTransmits share the element type CVoipTransmit, but they are
        /// built as separate arrays from separate counts.
        /// </summary>
        private void SetSkypeTransmitsArray() { _SkypeTransmits = new CVoipTransmit[this._SkypeTransmitsCount]; for (int i = 0; i < this._SkypeTransmitsCount; i++) { this._SkypeTransmits[i] = new CVoipTransmit(); } }
        private void SetVoipTransmitsArray() { _VoipTransmits = new CVoipTransmit[this._VoipTransmitsCount]; for (int i = 0; i < this._VoipTransmitsCount; i++) { this._VoipTransmits[i] = new CVoipTransmit(); } }
        private void SetUsbTransmitsArray() { _UsbTransmits = new CUsbTransmit[this._UsbTransmitsCount]; for (int i = 0; i < this._UsbTransmitsCount; i++) { this._UsbTransmits[i] = new CUsbTransmit(); } }
        private void SetProcBlocksArray() { _ProcBlocks = new CProcBlock[this._ProcBlocksCount]; for (int i = 0; i < this._ProcBlocksCount; i++) { this._ProcBlocks[i] = new CProcBlock(); } }
        private void SetFadersArray() { _Faders = new CFader[this._FadersCount]; for (int i = 0; i < this._FadersCount; i++) { this._Faders[i] = new CFader(); } }
        private void SetUsbReceivesArray() { _UsbReceives = new CUsbReceive[this._UsbReceivesCount]; for (int i = 0; i < this._UsbReceivesCount; i++) { this._UsbReceives[i] = new CUsbReceive(); } }
        /// <summary>
        /// SkypeReceives and VoipReceives likewise share CVoipReceive while staying separate arrays
        /// with their own counts.
        /// </summary>
        private void SetSkypeReceivesArray() { _SkypeReceives = new CVoipReceive[this._SkypeReceivesCount]; for (int i = 0; i < this._SkypeReceivesCount; i++) { this._SkypeReceives[i] = new CVoipReceive(); } }
        private void SetVoipReceivesArray() { _VoipReceives = new CVoipReceive[this._VoipReceivesCount]; for (int i = 0; i < this._VoipReceivesCount; i++) { this._VoipReceives[i] = new CVoipReceive(); } }
        private void SetSpeakerOutputArray() { _SpeakerOutput = new CSpeakerOutput[this._SpeakerOutputCount]; for (int i = 0; i < this._SpeakerOutputCount; i++) { this._SpeakerOutput[i] = new CSpeakerOutput(); } }
        /// <summary>
        /// The element type chosen here, CBMA2Microphone, is the type BeamFormingMicrophonesEquals
        /// must be given.
        /// </summary>
        private void SetBeamFormingMicrophonesArray() { _BeamFormingMicrophones = new CBMA2Microphone[this._BeamFormingMicrophonesCount]; for (int i = 0; i < this._BeamFormingMicrophonesCount; i++) { this._BeamFormingMicrophones[i] = new CBMA2Microphone(); } }
        private void SetGatingGroupPropsObjsArray() { _GatingGroupPropsObjs = new CGatingGroupProps[this._GatingGroupPropsObjsCount]; for (int i = 0; i < this._GatingGroupPropsObjsCount; i++) { this._GatingGroupPropsObjs[i] = new CGatingGroupProps(); } }
        private void SetCrosspointsArray() { _Crosspoints = new CCrosspoint[this._CrosspointsCount]; for (int i = 0; i < this._CrosspointsCount; i++) { this._Crosspoints[i] = new CCrosspoint(); } }
        private void SetBasicMicrophonesArray() { _BasicMicrophones = new CBasicMicrophone[this._BasicMicrophonesCount]; for (int i = 0; i < this._BasicMicrophonesCount; i++) { this._BasicMicrophones[i] = new CBasicMicrophone(); } }
        private void SetDanteInputArray() { _DanteInput = new CDanteInput[this._DanteInputCount]; for (int i = 0; i < this._DanteInputCount; i++) { this._DanteInput[i] = new CDanteInput(); } }
        /// <summary>
        /// AECRefs is filled with COutputRef elements, so its array type differs from its field
        /// name.
        /// </summary>
        private void SetAECRefsArray() { _AECRefs = new COutputRef[this._AECRefsCount]; for (int i = 0; i < this._AECRefsCount; i++) { this._AECRefs[i] = new COutputRef(); } }
        private void SetEventActionsArray() { _EventActions = new CEventAction[this._EventActionsCount]; for (int i = 0; i < this._EventActionsCount; i++) { this._EventActions[i] = new CEventAction(); } }
        private void SetOutputGRsArray() { _OutputGRs = new COutputGR[this._OutputGRsCount]; for (int i = 0; i < this._OutputGRsCount; i++) { this._OutputGRs[i] = new COutputGR(); } }
        private void SetConvergeMatrixEventsArray() { _ConvergeMatrixEvents = new CConvergeMatrixEvent[this._ConvergeMatrixEventsCount]; for (int i = 0; i < this._ConvergeMatrixEventsCount; i++) { this._ConvergeMatrixEvents[i] = new CConvergeMatrixEvent(); } }
        private void SetDanteOutputArray() { _DanteOutput = new CDanteOutput[this._DanteOutputCount]; for (int i = 0; i < this._DanteOutputCount; i++) { this._DanteOutput[i] = new CDanteOutput(); } }
        private void SetStandardMicrophoneArray() { _StandardMicrophone = new CStandardMicrophone[this._StandardMicrophoneCount]; for (int i = 0; i < this._StandardMicrophoneCount; i++) { this._StandardMicrophone[i] = new CStandardMicrophone(); } }
        private void SetOutputRefCustomPropsArrayArray() { _OutputRefCustomPropsArray = new COutputRefCustomProps[this._OutputRefCustomPropsArrayCount]; for (int i = 0; i < this._OutputRefCustomPropsArrayCount; i++) { this._OutputRefCustomPropsArray[i] = new COutputRefCustomProps(); } }
        private void SetOutputRefPropsArrayArray() { _OutputRefPropsArray = new COutputRefProps[this._OutputRefPropsArrayCount]; for (int i = 0; i < this._OutputRefPropsArrayCount; i++) { this._OutputRefPropsArray[i] = new COutputRefProps(); } }
        /// <summary>
        /// DialogMicrophones is filled with CD20Microphone elements.
        /// </summary>
        private void SetDialogMicrophonesArray() { _DialogMicrophones = new CD20Microphone[this._DialogMicrophonesCount]; for (int i = 0; i < this._DialogMicrophonesCount; i++) { this._DialogMicrophones[i] = new CD20Microphone(); } }
        private void SetUsbReceiveExpsArray() { _UsbReceiveExps = new CUsbReceiveExp[this._UsbReceiveExpsCount]; for (int i = 0; i < this._UsbReceiveExpsCount; i++) { this._UsbReceiveExps[i] = new CUsbReceiveExp(); } }
        private void SetUsbTransmitExpsArray() { _UsbTransmitExps = new CUsbTransmitExp[this._UsbTransmitExpsCount]; for (int i = 0; i < this._UsbTransmitExpsCount; i++) { this._UsbTransmitExps[i] = new CUsbTransmitExp(); } }
        private void SetHuddleAuxReceivesArray() { _HuddleAuxReceives = new CAuxReceive[this._HuddleAuxReceivesCount]; for (int i = 0; i < this._HuddleAuxReceivesCount; i++) { this._HuddleAuxReceives[i] = new CAuxReceive(); } }
        private void SetHuddleAuxTransmitsArray() { _HuddleAuxTransmits = new CAuxTransmit[this._HuddleAuxTransmitsCount]; for (int i = 0; i < this._HuddleAuxTransmitsCount; i++) { this._HuddleAuxTransmits[i] = new CAuxTransmit(); } }
        private void SetHuddleMicrophonesArray() { _HuddleMicrophones = new CHuddleMicrophone[this._HuddleMicrophonesCount]; for (int i = 0; i < this._HuddleMicrophonesCount; i++) { this._HuddleMicrophones[i] = new CHuddleMicrophone(); } }
        private void SetHuddleOutputsArray() { _HuddleOutputs = new CHuddleOutput[this._HuddleOutputsCount]; for (int i = 0; i < this._HuddleOutputsCount; i++) { this._HuddleOutputs[i] = new CHuddleOutput(); } }
        private void SetHuddleLineInputsArray() { _HuddleLineInputs = new CHuddleLineInput[this._HuddleLineInputsCount]; for (int i = 0; i < this._HuddleLineInputsCount; i++) { this._HuddleLineInputs[i] = new CHuddleLineInput(); } }
        private void SetHuddleSpeakerOutputsArray() { _HuddleSpeakerOutputs = new CHuddleSpeakerOutput[this._HuddleSpeakerOutputsCount]; for (int i = 0; i < this._HuddleSpeakerOutputsCount; i++) { this._HuddleSpeakerOutputs[i] = new CHuddleSpeakerOutput(); } }
        private void SetBluetoothReceivesArray() { _BluetoothReceives = new CBluetoothReceive[this._BluetoothReceivesCount]; for (int i = 0; i < this._BluetoothReceivesCount; i++) { this._BluetoothReceives[i] = new CBluetoothReceive(); } }
        private void SetBluetoothTransmitsArray() { _BluetoothTransmits = new CBluetoothTransmit[this._BluetoothTransmitsCount]; for (int i = 0; i < this._BluetoothTransmitsCount; i++) { this._BluetoothTransmits[i] = new CBluetoothTransmit(); } }
        private void SetHuddleProcBlocksArray() { _HuddleProcBlocks = new CHuddleProcBlock[this._HuddleProcBlocksCount]; for (int i = 0; i < this._HuddleProcBlocksCount; i++) { this._HuddleProcBlocks[i] = new CHuddleProcBlock(); } }
        /// <summary>
        /// The CT, CTH and CT2 families use distinct element types: CBMACT..., CBMACTH... and
        /// CBMA360.... Their arrays cannot stand in for one another.
        /// </summary>
        private void SetCTBeamformingMicrophonesArray() { _CTBeamformingMicrophones = new CBMACTMicrophone[this._CTBeamformingMicrophonesCount]; for (int i = 0; i < this._CTBeamformingMicrophonesCount; i++) { this._CTBeamformingMicrophones[i] = new CBMACTMicrophone(); } }
        private void SetMixerBlockArray() { _MixerBlock = new CMixerBlock[this._MixerBlockCount]; for (int i = 0; i < this._MixerBlockCount; i++) { this._MixerBlock[i] = new CMixerBlock(); } }
        private void SetCTSpeakerOutputArray() { _CTSpeakerOutput = new CBMACTSpeakerOutput[this._CTSpeakerOutputCount]; for (int i = 0; i < this._CTSpeakerOutputCount; i++) { this._CTSpeakerOutput[i] = new CBMACTSpeakerOutput(); } }
        private void SetMixerBlockGroupArray() { _MixerBlockGroup = new CMixerBlockGroup[this._MixerBlockGroupCount]; for (int i = 0; i < this._MixerBlockGroupCount; i++) { this._MixerBlockGroup[i] = new CMixerBlockGroup(); } }
        private void SetCTHBeamformingMicrophonesArray() { _CTHBeamformingMicrophones = new CBMACTHMicrophone[this._CTHBeamformingMicrophonesCount]; for (int i = 0; i < this._CTHBeamformingMicrophonesCount; i++) { this._CTHBeamformingMicrophones[i] = new CBMACTHMicrophone(); } }
        private void SetCTHSpeakerOutputArray() { _CTHSpeakerOutput = new CBMACTHSpeakerOutput[this._CTHSpeakerOutputCount]; for (int i = 0; i < this._CTHSpeakerOutputCount; i++) { this._CTHSpeakerOutput[i] = new CBMACTHSpeakerOutput(); } }
        private void SetCT2BeamFormingMicrophoneArray() { _CT2BeamFormingMicrophone = new CBMA360Microphone[this._CT2BeamFormingMicrophoneCount]; for (int i = 0; i < this._CT2BeamFormingMicrophoneCount; i++) { this._CT2BeamFormingMicrophone[i] = new CBMA360Microphone(); } }
        private void SetCT2SpeakerOutputArray() { _CT2SpeakerOutput = new CBMA360SpeakerOutput[this._CT2SpeakerOutputCount]; for (int i = 0; i < this._CT2SpeakerOutputCount; i++) { this._CT2SpeakerOutput[i] = new CBMA360SpeakerOutput(); } }
        private void SetVoiceLiftsArray() { _VoiceLifts = new CVoiceLift[this._VoiceLiftsCount]; for (int i = 0; i < this._VoiceLiftsCount; i++) { this._VoiceLifts[i] = new CVoiceLift(); } }
        private void SetTruthConfigArray() { _TruthConfig = new CTruthConfig[this._TruthConfigCount]; for (int i = 0; i < this._TruthConfigCount; i++) { this._TruthConfig[i] = new CTruthConfig(); } }
        private void SetDialog360MicrophoneArray() { _Dialog360Microphone = new CDialog360Microphone[this._Dialog360MicrophoneCount]; for (int i = 0; i < this._Dialog360MicrophoneCount; i++) { this._Dialog360Microphone[i] = new CDialog360Microphone(); } }
        private void SetDialog360SpeakerOutputArray() { _Dialog360SpeakerOutput = new CDialog360SpeakerOutput[this._Dialog360SpeakerOutputCount]; for (int i = 0; i < this._Dialog360SpeakerOutputCount; i++) { this._Dialog360SpeakerOutput[i] = new CDialog360SpeakerOutput(); } }
        /// <summary>
        /// Every element is built with its parameterless constructor, and nothing in these methods
        /// sets its notification flag. To give new elements this object's setting, call
        /// SetSendNotification after the arrays are rebuilt.
        /// </summary>
        private void SetCameraPresetArray() { _CameraPreset = new CCameraPreset[this._CameraPresetCount]; for (int i = 0; i < this._CameraPresetCount; i++) { this._CameraPreset[i] = new CCameraPreset(); } }

        /// <remarks/>
        /// //////////////////////////////////////////////////////
        /// ///////////////// X is Equal to Array? ///////////////
        /// //////////////////////////////////////////////////////
        public bool InputsEquals(CInput[] other)
        {
            // Returns true when both arrays have the same length and each pair at the same index
            // is equal by the element's Equals(object), and false otherwise; two empty arrays
            // compare equal. For example, with lengths 3 and 3 and a mismatch at index 1, the loop
            // breaks at i = 1 and returns false without checking index 2.
            bool b_ret = true;
            // The length test comes first, so the loop, which runs to other.Length, never indexes
            // past the end of _Inputs. Both other and _Inputs must be non-null, or reading Length
            // throws NullReferenceException.
            if (this._Inputs.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                // The cast to object calls Equals(object) on the stored element with other[i] as
                // the argument. A null element in _Inputs throws, while a null entry in other is
                // simply passed to Equals.
                b_ret = _Inputs[i].Equals((object)other[i]);

                // Stopping at the first mismatch keeps b_ret false, so that value is what gets
                // returned.
                if (!b_ret)
                {
                    break;
                }
            }
            // b_ret holds the result of the last comparison made, or the initial true when both
            // arrays are empty.
            return b_ret;
        }
        /// <summary>
        /// Follows the same length-then-element pattern as InputsEquals, applied to _Microphones.
        /// </summary>
        public bool MicrophonesEquals(CMicrophone[] other)
        {
            bool b_ret = true;
            if (this._Microphones.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                b_ret = _Microphones[i].Equals((object)other[i]);

                if (!b_ret)
                {
                    break;
                }
            }
            return b_ret;
        }
        /// <summary>
        /// Equality is by position, as in every ...Equals method here, so the same outputs in a
        /// different order compare unequal.
        /// </summary>
        public bool OutputsEquals(COutput[] other)
        {
            bool b_ret = true;
            if (this._Outputs.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                b_ret = _Outputs[i].Equals((object)other[i]);

                if (!b_ret)
                {
                    break;
                }
            }
            return b_ret;
        }
        public bool TelcoReceivesEquals(CTelcoReceive[] other)
        {
            bool b_ret = true;
            if (this._TelcoReceives.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                b_ret = _TelcoReceives[i].Equals((object)other[i]);

                if (!b_ret)
                {
                    break;
                }
            }
            return b_ret;
        }
        public bool TelcoTransmitsEquals(CTelcoTransmit[] other)
        {
            bool b_ret = true;
            if (this._TelcoTransmits.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                b_ret = _TelcoTransmits[i].Equals((object)other[i]);

                if (!b_ret)
                {
                    break;
                }
            }
            return b_ret;
        }
        /// <summary>
        /// Compares only against _SkypeTransmits. An array equal to _VoipTransmits can still differ
        /// from _SkypeTransmits, even though both hold CVoipTransmit.
        /// </summary>
        public bool SkypeTransmitsEquals(CVoipTransmit[] other)
        {
            bool b_ret = true;
            if (this._SkypeTransmits.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                b_ret = _SkypeTransmits[i].Equals((object)other[i]);

                if (!b_ret)
                {
                    break;
                }
            }
            return b_ret;
        }
        public bool VoipTransmitsEquals(CVoipTransmit[] other)
        {
            bool b_ret = true;
            if (this._VoipTransmits.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                b_ret = _VoipTransmits[i].Equals((object)other[i]);

                if (!b_ret)
                {
                    break;
                }
            }
            return b_ret;
        }
        /// <summary>
        /// A length mismatch returns false at once, before any element's Equals is called.
        /// </summary>
        public bool UsbTransmitsEquals(CUsbTransmit[] other)
        {
            bool b_ret = true;
            if (this._UsbTransmits.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                b_ret = _UsbTransmits[i].Equals((object)other[i]);

                if (!b_ret)
                {
                    break;
                }
            }
            return b_ret;
        }
        public bool ProcBlocksEquals(CProcBlock[] other)
        {
            bool b_ret = true;
            if (this._ProcBlocks.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                b_ret = _ProcBlocks[i].Equals((object)other[i]);

                if (!b_ret)
                {
                    break;
                }
            }
            return b_ret;
        }
        public bool FadersEquals(CFader[] other)
        {
            bool b_ret = true;
            if (this._Faders.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                b_ret = _Faders[i].Equals((object)other[i]);

                if (!b_ret)
                {
                    break;
                }
            }
            return b_ret;
        }
        /// <summary>
        /// Compares _UsbReceives element by element; the parameter type CUsbReceive[] matches what
        /// SetUsbReceivesArray builds.
        /// </summary>
        public bool UsbReceivesEquals(CUsbReceive[] other)
        {
            bool b_ret = true;
            if (this._UsbReceives.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                b_ret = _UsbReceives[i].Equals((object)other[i]);

                if (!b_ret)
                {
                    break;
                }
            }
            return b_ret;
        }
        /// <summary>
        /// Checks _SkypeReceives only, not _VoipReceives, though both take CVoipReceive[].
        /// </summary>
        public bool SkypeReceivesEquals(CVoipReceive[] other)
        {
            bool b_ret = true;
            if (this._SkypeReceives.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                b_ret = _SkypeReceives[i].Equals((object)other[i]);

                if (!b_ret)
                {
                    break;
                }
            }
            return b_ret;
        }
        public bool VoipReceivesEquals(CVoipReceive[] other)
        {
            bool b_ret = true;
            if (this._VoipReceives.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                b_ret = _VoipReceives[i].Equals((object)other[i]);

                if (!b_ret)
                {
                    break;
                }
            }
            return b_ret;
        }
        public bool SpeakerOutputEquals(CSpeakerOutput[] other)
        {
            bool b_ret = true;
            if (this._SpeakerOutput.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                b_ret = _SpeakerOutput[i].Equals((object)other[i]);

                if (!b_ret)
                {
                    break;
                }
            }
            return b_ret;
        }
        /// <summary>
        /// Takes CBMA2Microphone[], the element type SetBeamFormingMicrophonesArray builds for this
        /// field.
        /// </summary>
        public bool BeamFormingMicrophonesEquals(CBMA2Microphone[] other)
        {
            bool b_ret = true;
            if (this._BeamFormingMicrophones.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                b_ret = _BeamFormingMicrophones[i].Equals((object)other[i]);

                if (!b_ret)
                {
                    break;
                }
            }
            return b_ret;
        }
        public bool GatingGroupPropsObjsEquals(CGatingGroupProps[] other)
        {
            bool b_ret = true;
            if (this._GatingGroupPropsObjs.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                b_ret = _GatingGroupPropsObjs[i].Equals((object)other[i]);

                if (!b_ret)
                {
                    break;
                }
            }
            return b_ret;
        }
        /// <summary>
        /// Crosspoints compare in index order, so a caller must supply them in the same order as
        /// _Crosspoints to get true.
        /// </summary>
        public bool CrosspointsEquals(CCrosspoint[] other)
        {
            bool b_ret = true;
            if (this._Crosspoints.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                b_ret = _Crosspoints[i].Equals((object)other[i]);

                if (!b_ret)
                {
                    break;
                }
            }
            return b_ret;
        }
        public bool BasicMicrophonesEquals(CBasicMicrophone[] other)
        {
            bool b_ret = true;
            if (this._BasicMicrophones.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                b_ret = _BasicMicrophones[i].Equals((object)other[i]);

                if (!b_ret)
                {
                    break;
                }
            }
            return b_ret;
        }
        /// <summary>
        /// Unlike the array methods, this compares a single object with no length test. The result
        /// is whatever _LocationID.Equals(object) returns for other, including a null argument, and
        /// a null _LocationID throws NullReferenceException.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            bool b_ret = true;
            b_ret = _LocationID.Equals((object)other);

            return b_ret;
        }
        /// <summary>
        /// Reads _DanteInput.Length first, so DanteInput must be non-null, for example after
        /// SetDanteInputArray has run.
        /// </summary>
        public bool DanteInputEquals(CDanteInput[] other)
        {
            bool b_ret = true;
            if (this._DanteInput.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                // As in the other ...Equals methods, the stored element is the receiver, so its
                // own Equals(object) decides whether the pair matches.
                b_ret = _DanteInput[i].Equals((object)other[i]);

                if (!b_ret)
                {
                    break;
                }
            }
            return b_ret;
        }
    }
}
