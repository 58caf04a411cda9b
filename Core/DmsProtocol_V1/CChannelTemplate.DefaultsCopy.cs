/*
 * Resets, copies, compares and validates a channel template together with its arrays of routable
 * room equipment. SetDefaultValues clears the name, description and routable type, then rebuilds
 * each sub-object array from a count field that it first sets to zero. SetValues copies the three
 * scalar values from another template and replaces each array with element-by-element copies of
 * the source's elements. Equals compares the same values and calls a matching helper for each
 * array. IsValid range-checks only the three scalar values. SetDefaultValues, SetValues and Equals
 * walk the same arrays in the same order, so a new kind of sub-object must be added to all three.
 */
using DmsProtocol_V1;
using System.ComponentModel;

namespace DmsProtocol_V1
{
    /// <summary>
    /// CChannelTemplate Class
    /// This is a specific channel and/or cloud pathway that represents room routing.
    /// Object includes sub-objects that refer to room equipment that the channel can be routed from.
    /// </summary>
    public partial class CChannelTemplate : IRRoomRObj, INotifyPropertyChanged
    {
        #region methods

        /// <summary>
        /// SetDefaultValues method:
        /// Routine to Set/Clear each class variable as well as each sub object
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The scalar values are reset first, through their properties; every sub-object array
            // after them is rebuilt from its own count field.
            Name = "";
            Description = "";
            // RoutableType returns to 0, the same starting value that each count field below
            // receives.
            RoutableType = 0;

            // Each block has three steps: set the count field, allocate an array of that length,
            // then fill it with new objects whose ID is their position. With the count at 0 the
            // array is empty and the loop body never runs. With a count of 3, the array would hold
            // three new CMicrophone objects with IDs 0, 1 and 2.
            _MicrophoneCount = 0;
            // Assigning a new array drops this template's references to any microphone objects it
            // held before, so code still holding the old array no longer sees changes made through
            // this template.
            Microphone = new CMicrophone[_MicrophoneCount];
            // The loop bound reads the backing field _Microphone, not the property just assigned.
            // It matches the new array only if the Microphone setter stores into _Microphone, and
            // every block below relies on the same pairing.
            for (int i = 0; i < _Microphone.Length; i++)
            {
                Microphone[i] = new CMicrophone();
                // IDs are zero-based and follow array position, cast from int to uint; i starts at
                // 0, so the cast never sees a negative value.
                Microphone[i].ID = (uint)i;
            }

            // Outputs are rebuilt in the same way; a count of 0 gives an empty array and no loop
            // iterations.
            _OutputCount = 0;
            Output = new COutput[_OutputCount];
            for (int i = 0; i < _Output.Length; i++)
            {
                Output[i] = new COutput();
                Output[i].ID = (uint)i;
            }

            // TelcoReceive and TelcoTransmit each have their own count field, so one can be sized
            // without changing the other.
            _TelcoReceiveCount = 0;
            TelcoReceive = new CTelcoReceive[_TelcoReceiveCount];
            for (int i = 0; i < _TelcoReceive.Length; i++)
            {
                TelcoReceive[i] = new CTelcoReceive();
                TelcoReceive[i].ID = (uint)i;
            }

            _TelcoTransmitCount = 0;
            TelcoTransmit = new CTelcoTransmit[_TelcoTransmitCount];
            for (int i = 0; i < _TelcoTransmit.Length; i++)
            {
                TelcoTransmit[i] = new CTelcoTransmit();
                TelcoTransmit[i].ID = (uint)i;
            }

            // VoipTransmit is reset here, ahead of VoipReceive further down; the same order is
            // kept in SetValues and Equals.
            _VoipTransmitCount = 0;
            VoipTransmit = new CVoipTransmit[_VoipTransmitCount];
            for (int i = 0; i < _VoipTransmit.Length; i++)
            {
                VoipTransmit[i] = new CVoipTransmit();
                VoipTransmit[i].ID = (uint)i;
            }

            // UsbTransmit comes before UsbReceive in this sequence, and the copy and comparison
            // sequences use the same order.
            _UsbTransmitCount = 0;
            UsbTransmit = new CUsbTransmit[_UsbTransmitCount];
            for (int i = 0; i < _UsbTransmit.Length; i++)
            {
                UsbTransmit[i] = new CUsbTransmit();
                UsbTransmit[i].ID = (uint)i;
            }

            // ProcBlock elements get position-based IDs like every other kind, so IDs repeat
            // across kinds: the first ProcBlock and the first Output both have ID 0.
            _ProcBlockCount = 0;
            ProcBlock = new CProcBlock[_ProcBlockCount];
            for (int i = 0; i < _ProcBlock.Length; i++)
            {
                ProcBlock[i] = new CProcBlock();
                ProcBlock[i].ID = (uint)i;
            }

            // Faders follow the same pattern; with any count n the IDs run from 0 to n - 1 with no
            // gaps.
            _FaderCount = 0;
            Fader = new CFader[_FaderCount];
            for (int i = 0; i < _Fader.Length; i++)
            {
                Fader[i] = new CFader();
                Fader[i].ID = (uint)i;
            }

            _UsbReceiveCount = 0;
            UsbReceive = new CUsbReceive[_UsbReceiveCount];
            for (int i = 0; i < _UsbReceive.Length; i++)
            {
                UsbReceive[i] = new CUsbReceive();
                UsbReceive[i].ID = (uint)i;
            }

            // VoipReceive pairs with VoipTransmit above, but each has its own count and array.
            _VoipReceiveCount = 0;
            VoipReceive = new CVoipReceive[_VoipReceiveCount];
            for (int i = 0; i < _VoipReceive.Length; i++)
            {
                VoipReceive[i] = new CVoipReceive();
                VoipReceive[i].ID = (uint)i;
            }

            // SpeakerOutput is an array separate from Output and from the Huddle, CT, CTH, CT2 and
            // Dialog360 speaker output arrays below.
            _SpeakerOutputCount = 0;
            SpeakerOutput = new CSpeakerOutput[_SpeakerOutputCount];
            for (int i = 0; i < _SpeakerOutput.Length; i++)
            {
                SpeakerOutput[i] = new CSpeakerOutput();
                SpeakerOutput[i].ID = (uint)i;
            }

            // The element type, CBMA2Microphone, does not follow the property name. A change here
            // must keep the array type, the element constructor and the matching copy in SetValues
            // in step.
            _BeamFormingMicrophoneCount = 0;
            BeamFormingMicrophone = new CBMA2Microphone[_BeamFormingMicrophoneCount];
            for (int i = 0; i < _BeamFormingMicrophone.Length; i++)
            {
                BeamFormingMicrophone[i] = new CBMA2Microphone();
                BeamFormingMicrophone[i].ID = (uint)i;
            }

            // DialogMicrophone holds CD20Microphone elements and is separate from
            // Dialog360Microphone further down.
            _DialogMicrophoneCount = 0;
            DialogMicrophone = new CD20Microphone[_DialogMicrophoneCount];
            for (int i = 0; i < _DialogMicrophone.Length; i++)
            {
                DialogMicrophone[i] = new CD20Microphone();
                DialogMicrophone[i].ID = (uint)i;
            }

            // UsbReceiveExp and UsbTransmitExp have their own counts and element types, separate
            // from UsbReceive and UsbTransmit.
            _UsbReceiveExpCount = 0;
            UsbReceiveExp = new CUsbReceiveExp[_UsbReceiveExpCount];
            for (int i = 0; i < _UsbReceiveExp.Length; i++)
            {
                UsbReceiveExp[i] = new CUsbReceiveExp();
                UsbReceiveExp[i].ID = (uint)i;
            }

            _UsbTransmitExpCount = 0;
            UsbTransmitExp = new CUsbTransmitExp[_UsbTransmitExpCount];
            for (int i = 0; i < _UsbTransmitExp.Length; i++)
            {
                UsbTransmitExp[i] = new CUsbTransmitExp();
                UsbTransmitExp[i].ID = (uint)i;
            }

            // HuddleAuxReceive and HuddleAuxTransmit hold CAuxReceive and CAuxTransmit elements,
            // whose names lack the Huddle prefix used by the other Huddle arrays.
            _HuddleAuxReceiveCount = 0;
            HuddleAuxReceive = new CAuxReceive[_HuddleAuxReceiveCount];
            for (int i = 0; i < _HuddleAuxReceive.Length; i++)
            {
                HuddleAuxReceive[i] = new CAuxReceive();
                HuddleAuxReceive[i].ID = (uint)i;
            }

            _HuddleAuxTransmitCount = 0;
            HuddleAuxTransmit = new CAuxTransmit[_HuddleAuxTransmitCount];
            for (int i = 0; i < _HuddleAuxTransmit.Length; i++)
            {
                HuddleAuxTransmit[i] = new CAuxTransmit();
                HuddleAuxTransmit[i].ID = (uint)i;
            }

            // BluetoothReceive and BluetoothTransmit are reset in consecutive blocks, each with
            // its own count field.
            _BluetoothReceiveCount = 0;
            BluetoothReceive = new CBluetoothReceive[_BluetoothReceiveCount];
            for (int i = 0; i < _BluetoothReceive.Length; i++)
            {
                BluetoothReceive[i] = new CBluetoothReceive();
                BluetoothReceive[i].ID = (uint)i;
            }

            _BluetoothTransmitCount = 0;
            BluetoothTransmit = new CBluetoothTransmit[_BluetoothTransmitCount];
            for (int i = 0; i < _BluetoothTransmit.Length; i++)
            {
                BluetoothTransmit[i] = new CBluetoothTransmit();
                BluetoothTransmit[i].ID = (uint)i;
            }

            // The Huddle arrays from here down to HuddleSpeakerOutput each use their own CHuddle
            // element type and count, and they are handled in the same order in the copy and
            // comparison.
            _HuddleLineInputCount = 0;
            HuddleLineInput = new CHuddleLineInput[_HuddleLineInputCount];
            for (int i = 0; i < _HuddleLineInput.Length; i++)
            {
                HuddleLineInput[i] = new CHuddleLineInput();
                HuddleLineInput[i].ID = (uint)i;
            }

            _HuddleMicrophoneCount = 0;
            HuddleMicrophone = new CHuddleMicrophone[_HuddleMicrophoneCount];
            for (int i = 0; i < _HuddleMicrophone.Length; i++)
            {
                HuddleMicrophone[i] = new CHuddleMicrophone();
                HuddleMicrophone[i].ID = (uint)i;
            }

            _HuddleOutputCount = 0;
            HuddleOutput = new CHuddleOutput[_HuddleOutputCount];
            for (int i = 0; i < _HuddleOutput.Length; i++)
            {
                HuddleOutput[i] = new CHuddleOutput();
                HuddleOutput[i].ID = (uint)i;
            }

            // HuddleProcBlock is a separate array from ProcBlock, so resizing one leaves the other
            // unchanged.
            _HuddleProcBlockCount = 0;
            HuddleProcBlock = new CHuddleProcBlock[_HuddleProcBlockCount];
            for (int i = 0; i < _HuddleProcBlock.Length; i++)
            {
                HuddleProcBlock[i] = new CHuddleProcBlock();
                HuddleProcBlock[i].ID = (uint)i;
            }

            _HuddleSpeakerOutputCount = 0;
            HuddleSpeakerOutput = new CHuddleSpeakerOutput[_HuddleSpeakerOutputCount];
            for (int i = 0; i < _HuddleSpeakerOutput.Length; i++)
            {
                HuddleSpeakerOutput[i] = new CHuddleSpeakerOutput();
                HuddleSpeakerOutput[i].ID = (uint)i;
            }

            // StandardMicrophone holds its own element type and is separate from the Microphone
            // array at the start of the method.
            _StandardMicrophoneCount = 0;
            StandardMicrophone = new CStandardMicrophone[_StandardMicrophoneCount];
            for (int i = 0; i < _StandardMicrophone.Length; i++)
            {
                StandardMicrophone[i] = new CStandardMicrophone();
                StandardMicrophone[i].ID = (uint)i;
            }

            // CTBeamFormingMicrophone and CTSpeakerOutput hold CBMACT elements. The CTH and CT2
            // pairs below follow the same microphone-then-speaker pattern with CBMACTH and CBMA360
            // elements.
            _CTBeamFormingMicrophoneCount = 0;
            CTBeamFormingMicrophone = new CBMACTMicrophone[_CTBeamFormingMicrophoneCount];
            for (int i = 0; i < _CTBeamFormingMicrophone.Length; i++)
            {
                CTBeamFormingMicrophone[i] = new CBMACTMicrophone();
                CTBeamFormingMicrophone[i].ID = (uint)i;
            }

            _CTSpeakerOutputCount = 0;
            CTSpeakerOutput = new CBMACTSpeakerOutput[_CTSpeakerOutputCount];
            for (int i = 0; i < _CTSpeakerOutput.Length; i++)
            {
                CTSpeakerOutput[i] = new CBMACTSpeakerOutput();
                CTSpeakerOutput[i].ID = (uint)i;
            }

            _CTHBeamFormingMicrophoneCount = 0;
            CTHBeamFormingMicrophone = new CBMACTHMicrophone[_CTHBeamFormingMicrophoneCount];
            for (int i = 0; i < _CTHBeamFormingMicrophone.Length; i++)
            {
                CTHBeamFormingMicrophone[i] = new CBMACTHMicrophone();
                CTHBeamFormingMicrophone[i].ID = (uint)i;
            }

            _CTHSpeakerOutputCount = 0;
            CTHSpeakerOutput = new CBMACTHSpeakerOutput[_CTHSpeakerOutputCount];
            for (int i = 0; i < _CTHSpeakerOutput.Length; i++)
            {
                CTHSpeakerOutput[i] = new CBMACTHSpeakerOutput();
                CTHSpeakerOutput[i].ID = (uint)i;
            }

            // The CT2 pair holds CBMA360 element types, so the property prefix and the element
            // type differ here as well.
            _CT2BeamFormingMicrophoneCount = 0;
            CT2BeamFormingMicrophone = new CBMA360Microphone[_CT2BeamFormingMicrophoneCount];
            for (int i = 0; i < _CT2BeamFormingMicrophone.Length; i++)
            {
                CT2BeamFormingMicrophone[i] = new CBMA360Microphone();
                CT2BeamFormingMicrophone[i].ID = (uint)i;
            }

            _CT2SpeakerOutputCount = 0;
            CT2SpeakerOutput = new CBMA360SpeakerOutput[_CT2SpeakerOutputCount];
            for (int i = 0; i < _CT2SpeakerOutput.Length; i++)
            {
                CT2SpeakerOutput[i] = new CBMA360SpeakerOutput();
                CT2SpeakerOutput[i].ID = (uint)i;
            }

            // VoiceLift follows the same count, allocate and fill pattern as every other block.
            _VoiceLiftCount = 0;
            VoiceLift = new CVoiceLift[_VoiceLiftCount];
            for (int i = 0; i < _VoiceLift.Length; i++)
            {
                VoiceLift[i] = new CVoiceLift();
                VoiceLift[i].ID = (uint)i;
            }

            // The Dialog360 microphone and speaker output pair comes last, and SetValues and
            // Equals also end with it.
            _Dialog360MicrophoneCount = 0;
            Dialog360Microphone = new CDialog360Microphone[_Dialog360MicrophoneCount];
            for (int i = 0; i < _Dialog360Microphone.Length; i++)
            {
                Dialog360Microphone[i] = new CDialog360Microphone();
                Dialog360Microphone[i].ID = (uint)i;
            }

            // This last block completes the reset; after it, every count field listed above is 0
            // and every array it sized is empty.
            _Dialog360SpeakerOutputCount = 0;
            Dialog360SpeakerOutput = new CDialog360SpeakerOutput[_Dialog360SpeakerOutputCount];
            for (int i = 0; i < _Dialog360SpeakerOutput.Length; i++)
            {
                Dialog360SpeakerOutput[i] = new CDialog360SpeakerOutput();
                Dialog360SpeakerOutput[i].ID = (uint)i;
            }
        }

        /// <summary>
        /// SetValues method:
        /// Routine to make a full copy (deep copy) of an object
        /// </summary>
        /// <param name="channeltemplate"></param>
        public void SetValues(CChannelTemplate channeltemplate)
        {
            // The scalar values are copied first by plain assignment; .NET strings are immutable,
            // so sharing them does not link the two templates. A null channeltemplate throws
            // NullReferenceException on this line, before anything has changed.
            Name = channeltemplate.Name;
            Description = channeltemplate.Description;
            RoutableType = channeltemplate.RoutableType;

            // Each array is sized from the source array's length, not from a count field, so
            // afterwards the lengths match the source. A null source array throws on .Length,
            // which leaves the arrays already handled replaced and the later ones untouched.
            Microphone = new CMicrophone[channeltemplate.Microphone.Length];
            // Each element is built through its copy constructor, so the new array holds separate
            // objects rather than references to the source's elements. IDs are not reassigned from
            // the index as they are in SetDefaultValues.
            for (int i = 0; i < Microphone.Length; i++)
                Microphone[i] = new CMicrophone(channeltemplate.Microphone[i]);

            // This method writes only the arrays, not the count fields that SetDefaultValues sets;
            // Output and the later blocks follow the same pattern.
            Output = new COutput[channeltemplate.Output.Length];
            for (int i = 0; i < Output.Length; i++)
                Output[i] = new COutput(channeltemplate.Output[i]);

            // A source with, for example, two TelcoReceive elements yields a new two-element array
            // whose entries are built from the source's entries 0 and 1.
            TelcoReceive = new CTelcoReceive[channeltemplate.TelcoReceive.Length];
            for (int i = 0; i < TelcoReceive.Length; i++)
                TelcoReceive[i] = new CTelcoReceive(channeltemplate.TelcoReceive[i]);

            TelcoTransmit = new CTelcoTransmit[channeltemplate.TelcoTransmit.Length];
            for (int i = 0; i < TelcoTransmit.Length; i++)
                TelcoTransmit[i] = new CTelcoTransmit(channeltemplate.TelcoTransmit[i]);

            VoipTransmit = new CVoipTransmit[channeltemplate.VoipTransmit.Length];
            for (int i = 0; i < VoipTransmit.Length; i++)
                VoipTransmit[i] = new CVoipTransmit(channeltemplate.VoipTransmit[i]);

            UsbTransmit = new CUsbTransmit[channeltemplate.UsbTransmit.Length];
            for (int i = 0; i < UsbTransmit.Length; i++)
                UsbTransmit[i] = new CUsbTransmit(channeltemplate.UsbTransmit[i]);

            // ProcBlock elements are copied one by one, like every other kind, with no sharing
            // between the source and this template.
            ProcBlock = new CProcBlock[channeltemplate.ProcBlock.Length];
            for (int i = 0; i < ProcBlock.Length; i++)
                ProcBlock[i] = new CProcBlock(channeltemplate.ProcBlock[i]);

            Fader = new CFader[channeltemplate.Fader.Length];
            for (int i = 0; i < Fader.Length; i++)
                Fader[i] = new CFader(channeltemplate.Fader[i]);

            UsbReceive = new CUsbReceive[channeltemplate.UsbReceive.Length];
            for (int i = 0; i < UsbReceive.Length; i++)
                UsbReceive[i] = new CUsbReceive(channeltemplate.UsbReceive[i]);

            VoipReceive = new CVoipReceive[channeltemplate.VoipReceive.Length];
            for (int i = 0; i < VoipReceive.Length; i++)
                VoipReceive[i] = new CVoipReceive(channeltemplate.VoipReceive[i]);

            SpeakerOutput = new CSpeakerOutput[channeltemplate.SpeakerOutput.Length];
            for (int i = 0; i < SpeakerOutput.Length; i++)
                SpeakerOutput[i] = new CSpeakerOutput(channeltemplate.SpeakerOutput[i]);

            // The element type here is CBMA2Microphone; it must match the type allocated in
            // SetDefaultValues for the same property.
            BeamFormingMicrophone = new CBMA2Microphone[channeltemplate.BeamFormingMicrophone.Length];
            for (int i = 0; i < BeamFormingMicrophone.Length; i++)
                BeamFormingMicrophone[i] = new CBMA2Microphone(channeltemplate.BeamFormingMicrophone[i]);

            DialogMicrophone = new CD20Microphone[channeltemplate.DialogMicrophone.Length];
            for (int i = 0; i < DialogMicrophone.Length; i++)
                DialogMicrophone[i] = new CD20Microphone(channeltemplate.DialogMicrophone[i]);


            // Copying continues in the order that Equals compares, so a failure part way through
            // leaves a mix of copied and earlier arrays.
            UsbReceiveExp = new CUsbReceiveExp[channeltemplate.UsbReceiveExp.Length];
            for (int i = 0; i < UsbReceiveExp.Length; i++)
                UsbReceiveExp[i] = new CUsbReceiveExp(channeltemplate.UsbReceiveExp[i]);

            UsbTransmitExp = new CUsbTransmitExp[channeltemplate.UsbTransmitExp.Length];
            for (int i = 0; i < UsbTransmitExp.Length; i++)
                UsbTransmitExp[i] = new CUsbTransmitExp(channeltemplate.UsbTransmitExp[i]);

            // The Huddle aux arrays are copied with the CAuxReceive and CAuxTransmit copy
            // constructors.
            HuddleAuxReceive = new CAuxReceive[channeltemplate.HuddleAuxReceive.Length];
            for (int i = 0; i < HuddleAuxReceive.Length; i++)
                HuddleAuxReceive[i] = new CAuxReceive(channeltemplate.HuddleAuxReceive[i]);

            HuddleAuxTransmit = new CAuxTransmit[channeltemplate.HuddleAuxTransmit.Length];
            for (int i = 0; i < HuddleAuxTransmit.Length; i++)
                HuddleAuxTransmit[i] = new CAuxTransmit(channeltemplate.HuddleAuxTransmit[i]);

            BluetoothReceive = new CBluetoothReceive[channeltemplate.BluetoothReceive.Length];
            for (int i = 0; i < BluetoothReceive.Length; i++)
                BluetoothReceive[i] = new CBluetoothReceive(channeltemplate.BluetoothReceive[i]);

            BluetoothTransmit = new CBluetoothTransmit[channeltemplate.BluetoothTransmit.Length];
            for (int i = 0; i < BluetoothTransmit.Length; i++)
                BluetoothTransmit[i] = new CBluetoothTransmit(channeltemplate.BluetoothTransmit[i]);

            // The Huddle arrays are copied in the same order in which SetDefaultValues resets
            // them.
            HuddleLineInput = new CHuddleLineInput[channeltemplate.HuddleLineInput.Length];
            for (int i = 0; i < HuddleLineInput.Length; i++)
                HuddleLineInput[i] = new CHuddleLineInput(channeltemplate.HuddleLineInput[i]);

            HuddleMicrophone = new CHuddleMicrophone[channeltemplate.HuddleMicrophone.Length];
            for (int i = 0; i < HuddleMicrophone.Length; i++)
                HuddleMicrophone[i] = new CHuddleMicrophone(channeltemplate.HuddleMicrophone[i]);

            HuddleOutput = new CHuddleOutput[channeltemplate.HuddleOutput.Length];
            for (int i = 0; i < HuddleOutput.Length; i++)
                HuddleOutput[i] = new CHuddleOutput(channeltemplate.HuddleOutput[i]);

            HuddleProcBlock = new CHuddleProcBlock[channeltemplate.HuddleProcBlock.Length];
            for (int i = 0; i < HuddleProcBlock.Length; i++)
                HuddleProcBlock[i] = new CHuddleProcBlock(channeltemplate.HuddleProcBlock[i]);

            HuddleSpeakerOutput = new CHuddleSpeakerOutput[channeltemplate.HuddleSpeakerOutput.Length];
            for (int i = 0; i < HuddleSpeakerOutput.Length; i++)
                HuddleSpeakerOutput[i] = new CHuddleSpeakerOutput(channeltemplate.HuddleSpeakerOutput[i]);

            StandardMicrophone = new CStandardMicrophone[channeltemplate.StandardMicrophone.Length];
            for (int i = 0; i < StandardMicrophone.Length; i++)
                StandardMicrophone[i] = new CStandardMicrophone(channeltemplate.StandardMicrophone[i]);

            // The CT, CTH and CT2 pairs each copy their microphone array before their speaker
            // output array.
            CTBeamFormingMicrophone = new CBMACTMicrophone[channeltemplate.CTBeamFormingMicrophone.Length];
            for (int i = 0; i < CTBeamFormingMicrophone.Length; i++)
                CTBeamFormingMicrophone[i] = new CBMACTMicrophone(channeltemplate.CTBeamFormingMicrophone[i]);

            CTSpeakerOutput = new CBMACTSpeakerOutput[channeltemplate.CTSpeakerOutput.Length];
            for (int i = 0; i < CTSpeakerOutput.Length; i++)
                CTSpeakerOutput[i] = new CBMACTSpeakerOutput(channeltemplate.CTSpeakerOutput[i]);

            CTHBeamFormingMicrophone = new CBMACTHMicrophone[channeltemplate.CTHBeamFormingMicrophone.Length];
            for (int i = 0; i < CTHBeamFormingMicrophone.Length; i++)
                CTHBeamFormingMicrophone[i] = new CBMACTHMicrophone(channeltemplate.CTHBeamFormingMicrophone[i]);

            CTHSpeakerOutput = new CBMACTHSpeakerOutput[channeltemplate.CTHSpeakerOutput.Length];
            for (int i = 0; i < CTHSpeakerOutput.Length; i++)
                CTHSpeakerOutput[i] = new CBMACTHSpeakerOutput(channeltemplate.CTHSpeakerOutput[i]);

            CT2BeamFormingMicrophone = new CBMA360Microphone[channeltemplate.CT2BeamFormingMicrophone.Length];
            for (int i = 0; i < CT2BeamFormingMicrophone.Length; i++)
                CT2BeamFormingMicrophone[i] = new CBMA360Microphone(channeltemplate.CT2BeamFormingMicrophone[i]);

            CT2SpeakerOutput = new CBMA360SpeakerOutput[channeltemplate.CT2SpeakerOutput.Length];
            for (int i = 0; i < CT2SpeakerOutput.Length; i++)
                CT2SpeakerOutput[i] = new CBMA360SpeakerOutput(channeltemplate.CT2SpeakerOutput[i]);

            // VoiceLift copies follow the same size-from-source, copy-each-element pattern.
            VoiceLift = new CVoiceLift[channeltemplate.VoiceLift.Length];
            for (int i = 0; i < VoiceLift.Length; i++)
                VoiceLift[i] = new CVoiceLift(channeltemplate.VoiceLift[i]);

            Dialog360Microphone = new CDialog360Microphone[channeltemplate.Dialog360Microphone.Length];
            for (int i = 0; i < Dialog360Microphone.Length; i++)
                Dialog360Microphone[i] = new CDialog360Microphone(channeltemplate.Dialog360Microphone[i]);

            // This is the last array copied; no value is returned, and an exception in any earlier
            // block stops the copy at that point.
            Dialog360SpeakerOutput = new CDialog360SpeakerOutput[channeltemplate.Dialog360SpeakerOutput.Length];
            for (int i = 0; i < Dialog360SpeakerOutput.Length; i++)
                Dialog360SpeakerOutput[i] = new CDialog360SpeakerOutput(channeltemplate.Dialog360SpeakerOutput[i]);
        }

        /// <summary>
        /// override method controls how the == and != operations are performed:
        /// Routine to make a check for equality of the values of the two objects passed
        /// </summary>
        /// <returns>true if all values are the same, else false</returns>
        public override bool Equals(object other)
        {
            // check for different types first
            if (!(other is CChannelTemplate))
                return false;

            // if any value differs, stop comparision and return false
            return (
                _ChannelTemplate.Name == ((CChannelTemplate)other)._ChannelTemplate.Name
                && _ChannelTemplate.Description == ((CChannelTemplate)other)._ChannelTemplate.Description
                && _ChannelTemplate.RoutableType == ((CChannelTemplate)other)._ChannelTemplate.RoutableType

                && MicrophoneEquals(((CChannelTemplate)other)._Microphone)
                && OutputEquals(((CChannelTemplate)other)._Output)
                && TelcoReceiveEquals(((CChannelTemplate)other)._TelcoReceive)
                && TelcoTransmitEquals(((CChannelTemplate)other)._TelcoTransmit)
                && VoipTransmitEquals(((CChannelTemplate)other)._VoipTransmit)
                && UsbTransmitEquals(((CChannelTemplate)other)._UsbTransmit)
                && ProcBlockEquals(((CChannelTemplate)other)._ProcBlock)
                && FaderEquals(((CChannelTemplate)other)._Fader)
                && UsbReceiveEquals(((CChannelTemplate)other)._UsbReceive)
                && VoipReceiveEquals(((CChannelTemplate)other)._VoipReceive)
                && SpeakerOutputEquals(((CChannelTemplate)other)._SpeakerOutput)
                && BeamFormingMicrophoneEquals(((CChannelTemplate)other)._BeamFormingMicrophone)
                && DialogMicrophoneEquals(((CChannelTemplate)other)._DialogMicrophone)


                && UsbReceiveExpEquals(((CChannelTemplate)other)._UsbReceiveExp)
                && UsbTransmitExpEquals(((CChannelTemplate)other)._UsbTransmitExp)
                && HuddleAuxReceiveEquals(((CChannelTemplate)other)._HuddleAuxReceive)
                && HuddleAuxTransmitEquals(((CChannelTemplate)other)._HuddleAuxTransmit)
                && BluetoothReceiveEquals(((CChannelTemplate)other)._BluetoothReceive)
                && BluetoothTransmitEquals(((CChannelTemplate)other)._BluetoothTransmit)
                && HuddleLineInputEquals(((CChannelTemplate)other)._HuddleLineInput)
                && HuddleMicrophoneEquals(((CChannelTemplate)other)._HuddleMicrophone)
                && HuddleOutputEquals(((CChannelTemplate)other)._HuddleOutput)
                && HuddleProcBlockEquals(((CChannelTemplate)other)._HuddleProcBlock)
                && HuddleSpeakerOutputEquals(((CChannelTemplate)other)._HuddleSpeakerOutput)

                && StandardMicrophoneEquals(((CChannelTemplate)other)._StandardMicrophone)
                && CTBeamFormingMicrophoneEquals(((CChannelTemplate)other)._CTBeamFormingMicrophone)
                && CTSpeakerOutputEquals(((CChannelTemplate)other)._CTSpeakerOutput)
                && CTHBeamFormingMicrophoneEquals(((CChannelTemplate)other)._CTHBeamFormingMicrophone)
                && CTHSpeakerOutputEquals(((CChannelTemplate)other)._CTHSpeakerOutput)
                && CT2BeamFormingMicrophoneEquals(((CChannelTemplate)other)._CT2BeamFormingMicrophone)
                && CT2SpeakerOutputEquals(((CChannelTemplate)other)._CT2SpeakerOutput)
                && VoiceLiftEquals(((CChannelTemplate)other)._VoiceLift)

                && Dialog360MicrophoneEquals(((CChannelTemplate)other)._Dialog360Microphone)
                && Dialog360SpeakerOutputEquals(((CChannelTemplate)other)._Dialog360SpeakerOutput)
             );
        }
        /// <summary>
        /// Returns base.GetHashCode() and reads none of the name, description, routable type or
        /// sub-object arrays that Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// IsValid method:
        /// Routine to check if object values are in proper ranges
        /// </summary>
        public virtual bool IsValid()
        {
            // See if all values are within acceptable ranges
            if (!(IsValidName(_ChannelTemplate.Name) &&
                IsValidDescription(_ChannelTemplate.Description) &&
                IsValidRoutableType(_ChannelTemplate.RoutableType)))
            { return false; }

            // Reached only when the name, description and routable type checks all pass; no
            // sub-object array is checked by this method.
            return true;
        }

        #endregion
    }
}
