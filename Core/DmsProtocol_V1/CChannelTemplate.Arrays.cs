/*
 * Partial class that builds, switches and compares the many channel-part arrays held by a channel
 * template, and checks the sizes of its name and description fields. Each part group has a count
 * field and an array field. The Set…Array helpers fill an array with exactly that many new default
 * objects, and SetSendNotification walks every group up to its count. The …Equals methods compare
 * one stored group with another array slot by slot. The shared _SendNotification flag gates
 * OnPropertyChanged for this object. The same flag value is pushed down to every child part, so
 * one call mutes or unmutes the whole template tree. The constructor and ExtInitializer both build
 * the template property object and then refresh the room object, in that order.
 * RoutableTypeSortIndex turns the routable type into a fixed ordering number.
 */
using System;
using System.ComponentModel;
namespace DmsProtocol_V1
{
    public partial class CChannelTemplate : IRRoomRObj, INotifyPropertyChanged
    {
       /// <summary>
       /// Empties both holders of unrecognised content, the node collection and then the attribute
       /// collection, and touches nothing else; a subclass may override it to clear more.
       /// </summary>
       public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
        }
        /// <summary>
        /// Sets this template's own notification flag and then sets every child part in every group
        /// to the same value, so a single call switches notifications for the whole tree; passing
        /// nothing turns them on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // The flag is set before the children are visited, so OnPropertyChanged on this object
            // follows the new value even if a child call throws part way through.
            _SendNotification = send;

            // Each loop runs up to the group's count field, not the array's Length, so every array
            // must hold at least that many non-null elements; the Set…Array helpers below
            // guarantee this by sizing each array to its count and filling every slot.
            for (int Microphone_Index = 0; Microphone_Index < _MicrophoneCount; Microphone_Index++)
            {
                _Microphone[Microphone_Index].SetSendNotification(send);
            }
            for (int Output_Index = 0; Output_Index < _OutputCount; Output_Index++)
            {
                _Output[Output_Index].SetSendNotification(send);
            }
            for (int TelcoReceive_Index = 0; TelcoReceive_Index < _TelcoReceiveCount; TelcoReceive_Index++)
            {
                _TelcoReceive[TelcoReceive_Index].SetSendNotification(send);
            }
            for (int TelcoTransmit_Index = 0; TelcoTransmit_Index < _TelcoTransmitCount; TelcoTransmit_Index++)
            {
                _TelcoTransmit[TelcoTransmit_Index].SetSendNotification(send);
            }
            for (int VoipTransmit_Index = 0; VoipTransmit_Index < _VoipTransmitCount; VoipTransmit_Index++)
            {
                _VoipTransmit[VoipTransmit_Index].SetSendNotification(send);
            }
            for (int UsbTransmit_Index = 0; UsbTransmit_Index < _UsbTransmitCount; UsbTransmit_Index++)
            {
                _UsbTransmit[UsbTransmit_Index].SetSendNotification(send);
            }
            for (int ProcBlock_Index = 0; ProcBlock_Index < _ProcBlockCount; ProcBlock_Index++)
            {
                _ProcBlock[ProcBlock_Index].SetSendNotification(send);
            }
            for (int Fader_Index = 0; Fader_Index < _FaderCount; Fader_Index++)
            {
                _Fader[Fader_Index].SetSendNotification(send);
            }
            for (int UsbReceive_Index = 0; UsbReceive_Index < _UsbReceiveCount; UsbReceive_Index++)
            {
                _UsbReceive[UsbReceive_Index].SetSendNotification(send);
            }
            for (int VoipReceive_Index = 0; VoipReceive_Index < _VoipReceiveCount; VoipReceive_Index++)
            {
                _VoipReceive[VoipReceive_Index].SetSendNotification(send);
            }
            // A group whose count is zero is skipped without touching its array, so an unallocated
            // array is only a problem when its count is above zero.
            for (int SpeakerOutput_Index = 0; SpeakerOutput_Index < _SpeakerOutputCount; SpeakerOutput_Index++)
            {
                _SpeakerOutput[SpeakerOutput_Index].SetSendNotification(send);
            }
            // The beam-forming group's array is filled with CBMA2Microphone objects by its Set
            // helper; only their SetSendNotification is used here, so any element type with that
            // method fits the loop.
            for (int BeamFormingMicrophone_Index = 0; BeamFormingMicrophone_Index < _BeamFormingMicrophoneCount; BeamFormingMicrophone_Index++)
            {
                _BeamFormingMicrophone[BeamFormingMicrophone_Index].SetSendNotification(send);
            }
            for (int DialogMicrophone_Index = 0; DialogMicrophone_Index < _DialogMicrophoneCount; DialogMicrophone_Index++)
            {
                _DialogMicrophone[DialogMicrophone_Index].SetSendNotification(send);
            }
            for (int UsbReceiveExp_Index = 0; UsbReceiveExp_Index < _UsbReceiveExpCount; UsbReceiveExp_Index++)
            {
                _UsbReceiveExp[UsbReceiveExp_Index].SetSendNotification(send);
            }
            for (int UsbTransmitExp_Index = 0; UsbTransmitExp_Index < _UsbTransmitExpCount; UsbTransmitExp_Index++)
            {
                _UsbTransmitExp[UsbTransmitExp_Index].SetSendNotification(send);
            }
            for (int HuddleAuxReceive_Index = 0; HuddleAuxReceive_Index < _HuddleAuxReceiveCount; HuddleAuxReceive_Index++)
            {
                _HuddleAuxReceive[HuddleAuxReceive_Index].SetSendNotification(send);
            }
            for (int HuddleAuxTransmit_Index = 0; HuddleAuxTransmit_Index < _HuddleAuxTransmitCount; HuddleAuxTransmit_Index++)
            {
                _HuddleAuxTransmit[HuddleAuxTransmit_Index].SetSendNotification(send);
            }
            for (int BluetoothReceive_Index = 0; BluetoothReceive_Index < _BluetoothReceiveCount; BluetoothReceive_Index++)
            {
                _BluetoothReceive[BluetoothReceive_Index].SetSendNotification(send);
            }
            for (int BluetoothTransmit_Index = 0; BluetoothTransmit_Index < _BluetoothTransmitCount; BluetoothTransmit_Index++)
            {
                _BluetoothTransmit[BluetoothTransmit_Index].SetSendNotification(send);
            }
            for (int HuddleLineInput_Index = 0; HuddleLineInput_Index < _HuddleLineInputCount; HuddleLineInput_Index++)
            {
                _HuddleLineInput[HuddleLineInput_Index].SetSendNotification(send);
            }
            for (int HuddleMicrophone_Index = 0; HuddleMicrophone_Index < _HuddleMicrophoneCount; HuddleMicrophone_Index++)
            {
                _HuddleMicrophone[HuddleMicrophone_Index].SetSendNotification(send);
            }
            for (int HuddleOutput_Index = 0; HuddleOutput_Index < _HuddleOutputCount; HuddleOutput_Index++)
            {
                _HuddleOutput[HuddleOutput_Index].SetSendNotification(send);
            }
            for (int HuddleProcBlock_Index = 0; HuddleProcBlock_Index < _HuddleProcBlockCount; HuddleProcBlock_Index++)
            {
                _HuddleProcBlock[HuddleProcBlock_Index].SetSendNotification(send);
            }
            for (int HuddleSpeakerOutput_Index = 0; HuddleSpeakerOutput_Index < _HuddleSpeakerOutputCount; HuddleSpeakerOutput_Index++)
            {
                _HuddleSpeakerOutput[HuddleSpeakerOutput_Index].SetSendNotification(send);
            }
            for (int StandardMicrophone_Index = 0; StandardMicrophone_Index < _StandardMicrophoneCount; StandardMicrophone_Index++)
            {
                _StandardMicrophone[StandardMicrophone_Index].SetSendNotification(send);
            }
            // The CT, CTH and CT2 groups each come as a microphone and a speaker-output pair, and
            // each member of a pair is visited in its own loop with its own count.
            for (int CTBeamFormingMicrophone_Index = 0; CTBeamFormingMicrophone_Index < _CTBeamFormingMicrophoneCount; CTBeamFormingMicrophone_Index++)
            {
                _CTBeamFormingMicrophone[CTBeamFormingMicrophone_Index].SetSendNotification(send);
            }
            for (int CTSpeakerOutput_Index = 0; CTSpeakerOutput_Index < _CTSpeakerOutputCount; CTSpeakerOutput_Index++)
            {
                _CTSpeakerOutput[CTSpeakerOutput_Index].SetSendNotification(send);
            }
            for (int CTHBeamFormingMicrophone_Index = 0; CTHBeamFormingMicrophone_Index < _CTHBeamFormingMicrophoneCount; CTHBeamFormingMicrophone_Index++)
            {
                _CTHBeamFormingMicrophone[CTHBeamFormingMicrophone_Index].SetSendNotification(send);
            }
            for (int CTHSpeakerOutput_Index = 0; CTHSpeakerOutput_Index < _CTHSpeakerOutputCount; CTHSpeakerOutput_Index++)
            {
                _CTHSpeakerOutput[CTHSpeakerOutput_Index].SetSendNotification(send);
            }
            for (int CT2BeamFormingMicrophone_Index = 0; CT2BeamFormingMicrophone_Index < _CT2BeamFormingMicrophoneCount; CT2BeamFormingMicrophone_Index++)
            {
                _CT2BeamFormingMicrophone[CT2BeamFormingMicrophone_Index].SetSendNotification(send);
            }
            for (int CT2SpeakerOutput_Index = 0; CT2SpeakerOutput_Index < _CT2SpeakerOutputCount; CT2SpeakerOutput_Index++)
            {
                _CT2SpeakerOutput[CT2SpeakerOutput_Index].SetSendNotification(send);
            }
            for (int VoiceLift_Index = 0; VoiceLift_Index < _VoiceLiftCount; VoiceLift_Index++)
            {
                _VoiceLift[VoiceLift_Index].SetSendNotification(send);
            }
            for (int Dialog360Microphone_Index = 0; Dialog360Microphone_Index < _Dialog360MicrophoneCount; Dialog360Microphone_Index++)
            {
                _Dialog360Microphone[Dialog360Microphone_Index].SetSendNotification(send);
            }
            // The last group visited; a new group must get a loop here as well, or its parts keep
            // their old notification setting when the template is switched.
            for (int Dialog360SpeakerOutput_Index = 0; Dialog360SpeakerOutput_Index < _Dialog360SpeakerOutputCount; Dialog360SpeakerOutput_Index++)
            {
                _Dialog360SpeakerOutput[Dialog360SpeakerOutput_Index].SetSendNotification(send);
            }
        }
        /// <summary>
        /// Returns false for a null name or one longer than 256 characters, so an empty string and
        /// a name of exactly 256 characters both pass.
        /// </summary>
        protected bool IsValidName(string name)
        {
            bool isValid = true;
            // With ||, the null test comes first and short-circuits, so Length is never read on a
            // null reference.
            if(name == null
            || name.Length < 0
            || name.Length >  (256))
            {
                // The method only reports the result; it neither throws nor trims, so the caller
                // decides what to do with a rejected name.
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Same pattern as IsValidName, with a 2000-character upper bound: null or 2001 characters
        /// fails, while empty and 2000 characters pass.
        /// </summary>
        protected bool IsValidDescription(string description)
        {
            bool isValid = true;
            // Null is tested first so the Length reads that follow are reached only for a real
            // string.
            if(description == null
            || description.Length < 0
            || description.Length >  (2000))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Two-stage check on a ushort: first the 0 to 65535 bound, then a test that passes for any
        /// whole multiple of 1 or for 65535 itself; for example, 7 passes the bound and 7 % 1 == 0,
        /// so it returns true.
        /// </summary>
        protected bool IsValidRoutableType(ushort routabletype)
        {
            bool isValid = true;
            // The bounds match the full ushort range, and the else-if below runs only when this
            // outer test did not fail.
            if(routabletype < 0
            || routabletype >  (65535))
            {
                isValid = false;
            }
           // This is a union of two range tests, set IsValid true if the value is in any single range.
            else if(!(((routabletype % 1 == 0
            || routabletype == 65535))))
            {
                isValid = false;
            }
            return isValid;
        }
        // Array Initializers
        private void SetMicrophoneArray()
        {
            // Replaces any existing array with a new one of exactly _MicrophoneCount elements, so
            // the count must be set before this runs; earlier element objects are dropped, and a
            // count of zero gives an empty array.
            _Microphone = new CMicrophone[_MicrophoneCount];
            for(int idx=0; idx < _MicrophoneCount; idx++)
            {
                // Every slot gets its own new default object, so no element is null and no two
                // slots share an instance; SetSendNotification and MicrophoneEquals rely on this.
                _Microphone[idx] = new CMicrophone();
            }
        }
        /// <summary>
        /// Same sizing rule for outputs: the array length equals _OutputCount at the time of the
        /// call, and any later change to the count needs a new call to keep the loops in step.
        /// </summary>
        private void SetOutputArray()
        {
            _Output = new COutput[_OutputCount];
            for(int idx=0; idx < _OutputCount; idx++)
            {
                _Output[idx] = new COutput();
            }
        }
        /// <summary>
        /// Builds the telephone receive group; like the others it discards the old array and all
        /// settings held by its elements.
        /// </summary>
        private void SetTelcoReceiveArray()
        {
            _TelcoReceive = new CTelcoReceive[_TelcoReceiveCount];
            for(int idx=0; idx < _TelcoReceiveCount; idx++)
            {
                _TelcoReceive[idx] = new CTelcoReceive();
            }
        }
        /// <summary>
        /// Builds the telephone transmit group with one new CTelcoTransmit per counted slot.
        /// </summary>
        private void SetTelcoTransmitArray()
        {
            _TelcoTransmit = new CTelcoTransmit[_TelcoTransmitCount];
            for(int idx=0; idx < _TelcoTransmitCount; idx++)
            {
                _TelcoTransmit[idx] = new CTelcoTransmit();
            }
        }
        private void SetVoipTransmitArray()
        {
            _VoipTransmit = new CVoipTransmit[_VoipTransmitCount];
            for(int idx=0; idx < _VoipTransmitCount; idx++)
            {
                _VoipTransmit[idx] = new CVoipTransmit();
            }
        }
        private void SetUsbTransmitArray()
        {
            _UsbTransmit = new CUsbTransmit[_UsbTransmitCount];
            for(int idx=0; idx < _UsbTransmitCount; idx++)
            {
                _UsbTransmit[idx] = new CUsbTransmit();
            }
        }
        /// <summary>
        /// Builds the processing-block group; for a count of 3, slots 0, 1 and 2 each get a
        /// separate new CProcBlock.
        /// </summary>
        private void SetProcBlockArray()
        {
            _ProcBlock = new CProcBlock[_ProcBlockCount];
            for(int idx=0; idx < _ProcBlockCount; idx++)
            {
                _ProcBlock[idx] = new CProcBlock();
            }
        }
        /// <summary>
        /// Builds the fader group sized by _FaderCount.
        /// </summary>
        private void SetFaderArray()
        {
            _Fader = new CFader[_FaderCount];
            for(int idx=0; idx < _FaderCount; idx++)
            {
                _Fader[idx] = new CFader();
            }
        }
        private void SetUsbReceiveArray()
        {
            _UsbReceive = new CUsbReceive[_UsbReceiveCount];
            for(int idx=0; idx < _UsbReceiveCount; idx++)
            {
                _UsbReceive[idx] = new CUsbReceive();
            }
        }
        private void SetVoipReceiveArray()
        {
            _VoipReceive = new CVoipReceive[_VoipReceiveCount];
            for(int idx=0; idx < _VoipReceiveCount; idx++)
            {
                _VoipReceive[idx] = new CVoipReceive();
            }
        }
        private void SetSpeakerOutputArray()
        {
            _SpeakerOutput = new CSpeakerOutput[_SpeakerOutputCount];
            for(int idx=0; idx < _SpeakerOutputCount; idx++)
            {
                _SpeakerOutput[idx] = new CSpeakerOutput();
            }
        }
        private void SetBeamFormingMicrophoneArray()
        {
            // The field is named for beam-forming microphones, but the element type created is
            // CBMA2Microphone, so BeamFormingMicrophoneEquals must be given an array of that type.
            _BeamFormingMicrophone = new CBMA2Microphone[_BeamFormingMicrophoneCount];
            for(int idx=0; idx < _BeamFormingMicrophoneCount; idx++)
            {
                _BeamFormingMicrophone[idx] = new CBMA2Microphone();
            }
        }
        private void SetDialogMicrophoneArray()
        {
            // The dialog microphone group stores CD20Microphone objects, which is the element type
            // DialogMicrophoneEquals expects.
            _DialogMicrophone = new CD20Microphone[_DialogMicrophoneCount];
            for(int idx=0; idx < _DialogMicrophoneCount; idx++)
            {
                _DialogMicrophone[idx] = new CD20Microphone();
            }
        }
        private void SetUsbReceiveExpArray()
        {
            _UsbReceiveExp = new CUsbReceiveExp[_UsbReceiveExpCount];
            for(int idx=0; idx < _UsbReceiveExpCount; idx++)
            {
                _UsbReceiveExp[idx] = new CUsbReceiveExp();
            }
        }
        private void SetUsbTransmitExpArray()
        {
            _UsbTransmitExp = new CUsbTransmitExp[_UsbTransmitExpCount];
            for(int idx=0; idx < _UsbTransmitExpCount; idx++)
            {
                _UsbTransmitExp[idx] = new CUsbTransmitExp();
            }
        }
        private void SetHuddleAuxReceiveArray()
        {
            // The huddle auxiliary groups use the shared CAuxReceive and CAuxTransmit types rather
            // than huddle-specific ones.
            _HuddleAuxReceive = new CAuxReceive[_HuddleAuxReceiveCount];
            for(int idx=0; idx < _HuddleAuxReceiveCount; idx++)
            {
                _HuddleAuxReceive[idx] = new CAuxReceive();
            }
        }
        private void SetHuddleAuxTransmitArray()
        {
            _HuddleAuxTransmit = new CAuxTransmit[_HuddleAuxTransmitCount];
            for(int idx=0; idx < _HuddleAuxTransmitCount; idx++)
            {
                _HuddleAuxTransmit[idx] = new CAuxTransmit();
            }
        }
        private void SetBluetoothReceiveArray()
        {
            _BluetoothReceive = new CBluetoothReceive[_BluetoothReceiveCount];
            for(int idx=0; idx < _BluetoothReceiveCount; idx++)
            {
                _BluetoothReceive[idx] = new CBluetoothReceive();
            }
        }
        private void SetBluetoothTransmitArray()
        {
            _BluetoothTransmit = new CBluetoothTransmit[_BluetoothTransmitCount];
            for(int idx=0; idx < _BluetoothTransmitCount; idx++)
            {
                _BluetoothTransmit[idx] = new CBluetoothTransmit();
            }
        }
        private void SetHuddleLineInputArray()
        {
            _HuddleLineInput = new CHuddleLineInput[_HuddleLineInputCount];
            for(int idx=0; idx < _HuddleLineInputCount; idx++)
            {
                _HuddleLineInput[idx] = new CHuddleLineInput();
            }
        }
        private void SetHuddleMicrophoneArray()
        {
            _HuddleMicrophone = new CHuddleMicrophone[_HuddleMicrophoneCount];
            for(int idx=0; idx < _HuddleMicrophoneCount; idx++)
            {
                _HuddleMicrophone[idx] = new CHuddleMicrophone();
            }
        }
        private void SetHuddleOutputArray()
        {
            _HuddleOutput = new CHuddleOutput[_HuddleOutputCount];
            for(int idx=0; idx < _HuddleOutputCount; idx++)
            {
                _HuddleOutput[idx] = new CHuddleOutput();
            }
        }
        private void SetHuddleProcBlockArray()
        {
            _HuddleProcBlock = new CHuddleProcBlock[_HuddleProcBlockCount];
            for(int idx=0; idx < _HuddleProcBlockCount; idx++)
            {
                _HuddleProcBlock[idx] = new CHuddleProcBlock();
            }
        }
        private void SetHuddleSpeakerOutputArray()
        {
            _HuddleSpeakerOutput = new CHuddleSpeakerOutput[_HuddleSpeakerOutputCount];
            for(int idx=0; idx < _HuddleSpeakerOutputCount; idx++)
            {
                _HuddleSpeakerOutput[idx] = new CHuddleSpeakerOutput();
            }
        }
        private void SetStandardMicrophoneArray()
        {
            _StandardMicrophone = new CStandardMicrophone[_StandardMicrophoneCount];
            for(int idx=0; idx < _StandardMicrophoneCount; idx++)
            {
                _StandardMicrophone[idx] = new CStandardMicrophone();
            }
        }
        private void SetCTBeamFormingMicrophoneArray()
        {
            // The CT beam-forming group holds CBMACTMicrophone objects, while the CTH and CT2
            // groups below use CBMACTHMicrophone and CBMA360Microphone.
            _CTBeamFormingMicrophone = new CBMACTMicrophone[_CTBeamFormingMicrophoneCount];
            for(int idx=0; idx < _CTBeamFormingMicrophoneCount; idx++)
            {
                _CTBeamFormingMicrophone[idx] = new CBMACTMicrophone();
            }
        }
        private void SetCTSpeakerOutputArray()
        {
            // Speaker-output groups for the CT variants each have their own element type:
            // CBMACTSpeakerOutput here, then CBMACTHSpeakerOutput and CBMA360SpeakerOutput.
            _CTSpeakerOutput = new CBMACTSpeakerOutput[_CTSpeakerOutputCount];
            for(int idx=0; idx < _CTSpeakerOutputCount; idx++)
            {
                _CTSpeakerOutput[idx] = new CBMACTSpeakerOutput();
            }
        }
        private void SetCTHBeamFormingMicrophoneArray()
        {
            _CTHBeamFormingMicrophone = new CBMACTHMicrophone[_CTHBeamFormingMicrophoneCount];
            for(int idx=0; idx < _CTHBeamFormingMicrophoneCount; idx++)
            {
                _CTHBeamFormingMicrophone[idx] = new CBMACTHMicrophone();
            }
        }
        private void SetCTHSpeakerOutputArray()
        {
            _CTHSpeakerOutput = new CBMACTHSpeakerOutput[_CTHSpeakerOutputCount];
            for(int idx=0; idx < _CTHSpeakerOutputCount; idx++)
            {
                _CTHSpeakerOutput[idx] = new CBMACTHSpeakerOutput();
            }
        }
        private void SetCT2BeamFormingMicrophoneArray()
        {
            _CT2BeamFormingMicrophone = new CBMA360Microphone[_CT2BeamFormingMicrophoneCount];
            for(int idx=0; idx < _CT2BeamFormingMicrophoneCount; idx++)
            {
                _CT2BeamFormingMicrophone[idx] = new CBMA360Microphone();
            }
        }
        private void SetCT2SpeakerOutputArray()
        {
            _CT2SpeakerOutput = new CBMA360SpeakerOutput[_CT2SpeakerOutputCount];
            for(int idx=0; idx < _CT2SpeakerOutputCount; idx++)
            {
                _CT2SpeakerOutput[idx] = new CBMA360SpeakerOutput();
            }
        }
        private void SetVoiceLiftArray()
        {
            // Builds the voice-lift group; as elsewhere, a count left at zero yields an empty,
            // non-null array.
            _VoiceLift = new CVoiceLift[_VoiceLiftCount];
            for(int idx=0; idx < _VoiceLiftCount; idx++)
            {
                _VoiceLift[idx] = new CVoiceLift();
            }
        }
        private void SetDialog360MicrophoneArray()
        {
            _Dialog360Microphone = new CDialog360Microphone[_Dialog360MicrophoneCount];
            for(int idx=0; idx < _Dialog360MicrophoneCount; idx++)
            {
                _Dialog360Microphone[idx] = new CDialog360Microphone();
            }
        }
        private void SetDialog360SpeakerOutputArray()
        {
            // Last initializer; it follows the same allocate-then-fill rule, so this group is also
            // free of null slots after the call.
            _Dialog360SpeakerOutput = new CDialog360SpeakerOutput[_Dialog360SpeakerOutputCount];
            for(int idx=0; idx < _Dialog360SpeakerOutputCount; idx++)
            {
                _Dialog360SpeakerOutput[idx] = new CDialog360SpeakerOutput();
            }
        }
        // Array Equal Comparers
        public bool MicrophoneEquals( CMicrophone[] other)
        {
            // Starts as true so that two empty arrays of equal length compare equal without
            // entering the loop.
            bool isEqual = true;
            // Arrays of different length are unequal at once, before any element is compared; a
            // null other throws NullReferenceException when its Length is read.
            if(this._Microphone.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                // Compares slot by slot in index order using each stored element's Equals, so
                // order matters: the same parts in a different order compare unequal.
                isEqual =this._Microphone[idx].Equals(other[idx]);
                // Stops at the first mismatch and returns false; for arrays of length 4 that
                // differ at index 1, only indices 0 and 1 are compared.
                if(!isEqual){break;}
            }
            return isEqual;
        }
        /// <summary>
        /// Same element-wise comparison for outputs; equality depends on how COutput overrides
        /// Equals, and without an override it falls back to reference identity.
        /// </summary>
        public bool OutputEquals( COutput[] other)
        {
            bool isEqual = true;
            if(this._Output.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._Output[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        /// <summary>
        /// Telephone receive comparison; the length check guarantees the loop index stays inside
        /// both arrays.
        /// </summary>
        public bool TelcoReceiveEquals( CTelcoReceive[] other)
        {
            bool isEqual = true;
            if(this._TelcoReceive.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._TelcoReceive[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool TelcoTransmitEquals( CTelcoTransmit[] other)
        {
            bool isEqual = true;
            if(this._TelcoTransmit.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._TelcoTransmit[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool VoipTransmitEquals( CVoipTransmit[] other)
        {
            bool isEqual = true;
            if(this._VoipTransmit.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._VoipTransmit[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool UsbTransmitEquals( CUsbTransmit[] other)
        {
            bool isEqual = true;
            if(this._UsbTransmit.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._UsbTransmit[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        /// <summary>
        /// Processing-block comparison following the same length-then-elements order.
        /// </summary>
        public bool ProcBlockEquals( CProcBlock[] other)
        {
            bool isEqual = true;
            if(this._ProcBlock.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._ProcBlock[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        /// <summary>
        /// Fader comparison; a null element in the stored array would throw when its Equals is
        /// called, but the initializer never leaves one.
        /// </summary>
        public bool FaderEquals( CFader[] other)
        {
            bool isEqual = true;
            if(this._Fader.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._Fader[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool UsbReceiveEquals( CUsbReceive[] other)
        {
            bool isEqual = true;
            if(this._UsbReceive.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._UsbReceive[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool VoipReceiveEquals( CVoipReceive[] other)
        {
            bool isEqual = true;
            if(this._VoipReceive.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._VoipReceive[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool SpeakerOutputEquals( CSpeakerOutput[] other)
        {
            bool isEqual = true;
            if(this._SpeakerOutput.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._SpeakerOutput[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        /// <summary>
        /// Takes CBMA2Microphone elements to match the type stored in the beam-forming group.
        /// </summary>
        public bool BeamFormingMicrophoneEquals( CBMA2Microphone[] other)
        {
            bool isEqual = true;
            if(this._BeamFormingMicrophone.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._BeamFormingMicrophone[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool DialogMicrophoneEquals( CD20Microphone[] other)
        {
            bool isEqual = true;
            if(this._DialogMicrophone.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._DialogMicrophone[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool UsbReceiveExpEquals( CUsbReceiveExp[] other)
        {
            bool isEqual = true;
            if(this._UsbReceiveExp.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._UsbReceiveExp[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool UsbTransmitExpEquals( CUsbTransmitExp[] other)
        {
            bool isEqual = true;
            if(this._UsbTransmitExp.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._UsbTransmitExp[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        /// <summary>
        /// Huddle auxiliary receive comparison over CAuxReceive elements.
        /// </summary>
        public bool HuddleAuxReceiveEquals( CAuxReceive[] other)
        {
            bool isEqual = true;
            if(this._HuddleAuxReceive.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._HuddleAuxReceive[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool HuddleAuxTransmitEquals( CAuxTransmit[] other)
        {
            bool isEqual = true;
            if(this._HuddleAuxTransmit.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._HuddleAuxTransmit[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool BluetoothReceiveEquals( CBluetoothReceive[] other)
        {
            bool isEqual = true;
            if(this._BluetoothReceive.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._BluetoothReceive[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool BluetoothTransmitEquals( CBluetoothTransmit[] other)
        {
            bool isEqual = true;
            if(this._BluetoothTransmit.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._BluetoothTransmit[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool HuddleLineInputEquals( CHuddleLineInput[] other)
        {
            bool isEqual = true;
            if(this._HuddleLineInput.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._HuddleLineInput[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool HuddleMicrophoneEquals( CHuddleMicrophone[] other)
        {
            bool isEqual = true;
            if(this._HuddleMicrophone.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._HuddleMicrophone[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool HuddleOutputEquals( CHuddleOutput[] other)
        {
            bool isEqual = true;
            if(this._HuddleOutput.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._HuddleOutput[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool HuddleProcBlockEquals( CHuddleProcBlock[] other)
        {
            bool isEqual = true;
            if(this._HuddleProcBlock.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._HuddleProcBlock[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
                /// <summary>
                /// Huddle speaker-output comparison; it behaves like every other comparer here
                /// despite its different indentation.
                /// </summary>
                public bool HuddleSpeakerOutputEquals( CHuddleSpeakerOutput[] other)
        {
            bool isEqual = true;
            if(this._HuddleSpeakerOutput.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._HuddleSpeakerOutput[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool StandardMicrophoneEquals( CStandardMicrophone[] other)
        {
            bool isEqual = true;
            if(this._StandardMicrophone.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._StandardMicrophone[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        /// <summary>
        /// CT beam-forming microphone comparison over CBMACTMicrophone elements.
        /// </summary>
        public bool CTBeamFormingMicrophoneEquals( CBMACTMicrophone[] other)
        {
            bool isEqual = true;
            if(this._CTBeamFormingMicrophone.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._CTBeamFormingMicrophone[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool CTSpeakerOutputEquals( CBMACTSpeakerOutput[] other)
        {
            bool isEqual = true;
            if(this._CTSpeakerOutput.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._CTSpeakerOutput[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool CTHBeamFormingMicrophoneEquals( CBMACTHMicrophone[] other)
        {
            bool isEqual = true;
            if(this._CTHBeamFormingMicrophone.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._CTHBeamFormingMicrophone[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool CTHSpeakerOutputEquals( CBMACTHSpeakerOutput[] other)
        {
            bool isEqual = true;
            if(this._CTHSpeakerOutput.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._CTHSpeakerOutput[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        /// <summary>
        /// CT2 beam-forming comparison; it takes CBMA360Microphone arrays, matching what its
        /// initializer creates.
        /// </summary>
        public bool CT2BeamFormingMicrophoneEquals( CBMA360Microphone[] other)
        {
            bool isEqual = true;
            if(this._CT2BeamFormingMicrophone.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._CT2BeamFormingMicrophone[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool CT2SpeakerOutputEquals( CBMA360SpeakerOutput[] other)
        {
            bool isEqual = true;
            if(this._CT2SpeakerOutput.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._CT2SpeakerOutput[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool VoiceLiftEquals( CVoiceLift[] other)
        {
            bool isEqual = true;
            if(this._VoiceLift.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._VoiceLift[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        public bool Dialog360MicrophoneEquals( CDialog360Microphone[] other)
        {
            bool isEqual = true;
            if(this._Dialog360Microphone.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._Dialog360Microphone[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        /// <summary>
        /// Last comparer. Like the rest, it compares only one group, so comparing whole templates
        /// requires calling each group's comparer in turn.
        /// </summary>
        public bool Dialog360SpeakerOutputEquals( CDialog360SpeakerOutput[] other)
        {
            bool isEqual = true;
            if(this._Dialog360SpeakerOutput.Length != other.Length)
            {
                return false;
            }

            for(int idx=0; idx < other.Length; idx++)
            {
                isEqual =this._Dialog360SpeakerOutput[idx].Equals(other[idx]);
                if(!isEqual){break;}
            }
            return isEqual;
        }
        // INotifies PropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given property name, but only when someone is subscribed
        /// and this template's notification flag is on; otherwise the change is silent.
        /// </summary>
        protected virtual void OnPropertyChanged(string name){
            // The null check prevents invoking an event that has no handlers, and
            // _SendNotification lets SetSendNotification(false) mute updates during bulk changes.
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        } 
        // Constructor with Name, Description and Channel Selector
        public CChannelTemplate(IWPropertyChannel propChannel, string name = "", string description = "") : this()
        {
            // Name and Description are assigned through their properties before the property
            // object is built and the room object is updated, so both values are already in place
            // when those calls run; the parameterless constructor has already run through the
            // this() chain.
            Name = name;
            Description = description;
            // The template property object is built from the channel the caller passes in, not
            // from this template, which is how this constructor differs from ExtInitializer.
            _ChannelPropObject = CreateTemplatePropObject(propChannel);
            // Runs last so the room object is refreshed only after the property object exists.
            UpdateRoomRObject();
        }
        // Custom Initializer function.
        private void ExtInitializer()
        {
            // Builds the property object from this template itself, then refreshes the room
            // object; the same build-then-update order as the constructor.
            _ChannelPropObject = CreateTemplatePropObject(this);
            UpdateRoomRObject();
        }
        /// <summary>
        /// Exposes the raw RoutableType number as the ERoutableType enum; the cast does no
        /// checking, so a number with no named member still yields an enum value.
        /// </summary>
        public ERoutableType ChannelType
        {
            get
            {
                return (ERoutableType)(RoutableType);
            }
        }
        /// <summary>
        /// Returns whichever property object the constructor or ExtInitializer stored last.
        /// </summary>
        public IWPropertyChannel TemplatePropObject
        {
            get
            {
                return _ChannelPropObject;
            }
        }
        /// <summary>
        /// Maps each routable type to a fixed sort number, grouping types into bands of 50–62,
        /// 100–101, 200–210 and 300–308, with 150 for any type not listed.
        /// </summary>
        public uint RoutableTypeSortIndex
        {
            get
            {
                // Use the enum value to determine the sort index
                ERoutableType type = (ERoutableType)(RoutableType);
                // The switch works on the enum value minus one, so each case label is one lower
                // than the type number; for example, RoutableType 1 hits case 0 and returns 50,
                // and RoutableType 20 hits case 19 and returns 52.
                switch((ulong)type - 1)
                {
    // The first band, 50 to 62, sorts ahead of everything else.
    case 0:
        return 50;
    case 1:
        return 51;
    case 19:
        return 52;
    case 2:
        return 53;
    // Cases 35 and 46, which are types 36 and 47, both return 54, so those two types sort as
    // equals.
    case 35:
        return 54;
    case 46:
        return 54;
    case 21:
        return 55;
    case 3:
        return 56;
    case 16:
        return 57;
    case 24:
        return 58;
    case 5:
        return 60;
    case 14:
        return 61;
    case 22:
        return 62;
    // Types 8 and 9 form the 100 band and sort after the 50s but before the 150 default.
    case 7:
        return 100;
    case 8:
        return 101;
    // The 200 band runs from type 5 at 200 up to type 11 at 210, so these types sort after any
    // unlisted type.
    case 4:
        return 200;
    case 18:
        return 201;
    case 37:
        return 202;
    case 45:
        return 203;
    case 13:
        return 204;
    case 17:
        return 205;
    case 25:
        return 206;
    case 6:
        return 207;
    case 15:
        return 208;
    case 23:
        return 209;
    case 10:
        return 210;
    // The 300 band, types 27 through 35, sorts last of all.
    case 26:
        return 300;
    case 31:
        return 301;
    case 29:
        return 302;
    case 32:
        return 303;
    case 34:
        return 304;
    case 27:
        return 305;
    case 28:
        return 306;
    case 30:
        return 307;
    case 33:
        return 308;
    // Any type not listed, including type 0 (which wraps to a very large number after the
    // subtraction in the default unchecked context), returns 150, which sits between the 100 and
    // 200 bands.
    default:
        return 150;
                }
            }
        }
    }
}
