/*
 * Compares the config's child arrays with caller-supplied arrays and finds the child object that a
 * location id points to. Each *Equals method pairs one private array field with an array of the
 * same element type. It rejects a length mismatch at once, then walks index by index and stops at
 * the first pair whose own Equals returns false. GetLocalObjectFromChild asks the child arrays and
 * collections in a fixed order to resolve a CLocationID and returns the first non-null hit, so the
 * order of its blocks decides which child wins when two could answer the same id. Neither part
 * assigns to any of the fields it reads.
 */
using System;
using System.ComponentModel;

namespace DmsProtocol_V1
{
    public partial class CConfig: IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Returns true only when other holds as many items as _AECRefs and each pair at the same
        /// index is equal by the element's own Equals. Order counts: [a, b] against [b, a] compares
        /// a with b first and fails unless those two match. A null other throws at the Length read,
        /// because no null check comes first.
        /// </summary>
        public bool AECRefsEquals(COutputRef[] other)
        {
            // Starts true so that two empty arrays, where the loop never runs, come out equal.
            bool equal = true;
            // A length mismatch, e.g. 3 stored refs against 2 given, ends the comparison at once;
            // it also keeps the loop below from reading past the end of _AECRefs when other is
            // longer.
            if (_AECRefs.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                // Each pass overwrites equal, so after the loop it holds the result of the last
                // pair compared, which is either the first mismatch or the final element.
                equal = _AECRefs[i].Equals(other[i]);
                if (!equal)
                {
                    // Stops at the first unequal pair, so Equals is never called on any later
                    // element.
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _EventActions with other in index order using each CEventAction's Equals; the
        /// result depends on order, not only on which items are present.
        /// </summary>
        public bool EventActionsEquals(CEventAction[] other)
        {
            bool equal = true;
            if (_EventActions.Length != other.Length)
            {
                // Arrays of different length are never equal here, even if one is a prefix of the
                // other, e.g. 4 stored actions against the first 3 of them.
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _EventActions[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Same length-then-pairwise test for _OutputGRs: with 2 stored and 2 given, it returns
        /// true only if index 0 and index 1 both match.
        /// </summary>
        public bool OutputGRsEquals(COutputGR[] other)
        {
            bool equal = true;
            if (_OutputGRs.Length != other.Length)
            {
                return false;
            }
            // Looping to other.Length stays in range for _OutputGRs because the earlier check made
            // both lengths equal.
            for (int i = 0; i < other.Length; i++)
            {
                equal = _OutputGRs[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Checks _ConvergeMatrixEvents against other; two zero-length arrays return true without
        /// any element being compared.
        /// </summary>
        public bool ConvergeMatrixEventsEquals(CConvergeMatrixEvent[] other)
        {
            bool equal = true;
            if (_ConvergeMatrixEvents.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                // What counts as equal comes from CConvergeMatrixEvent's Equals, which may be
                // value or reference equality depending on that type.
                equal = _ConvergeMatrixEvents[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _DanteOutput with other position by position; an empty stored array matches
        /// only another empty array.
        /// </summary>
        public bool DanteOutputEquals(CDanteOutput[] other)
        {
            bool equal = true;
            if (_DanteOutput.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                // The stored element is the receiver of Equals, so a null entry in _DanteOutput
                // would throw, while a null entry in other is only passed as the argument.
                equal = _DanteOutput[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _StandardMicrophone with other; as soon as one index differs, the method
        /// returns false without checking the rest.
        /// </summary>
        public bool StandardMicrophoneEquals(CStandardMicrophone[] other)
        {
            bool equal = true;
            if (_StandardMicrophone.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _StandardMicrophone[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Tests _OutputRefCustomPropsArray against other; e.g. stored [p0, p1, p2] and given [p0,
        /// p1, q2] compares three pairs and returns false on the third.
        /// </summary>
        public bool OutputRefCustomPropsArrayEquals(COutputRefCustomProps[] other)
        {
            bool equal = true;
            if (_OutputRefCustomPropsArray.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _OutputRefCustomPropsArray[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _OutputRefPropsArray with other, by length first and then by each
        /// COutputRefProps's Equals in index order.
        /// </summary>
        public bool OutputRefPropsArrayEquals(COutputRefProps[] other)
        {
            bool equal = true;
            if (_OutputRefPropsArray.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _OutputRefPropsArray[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _DialogMicrophones with an array of CD20Microphone; passing the same items in
        /// the same order yields true when each element's Equals treats an item as equal to itself.
        /// </summary>
        public bool DialogMicrophonesEquals(CD20Microphone[] other)
        {
            bool equal = true;
            if (_DialogMicrophones.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _DialogMicrophones[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Checks _UsbReceiveExps against other; lengths 0 and 1 differ and give false before any
        /// element is read.
        /// </summary>
        public bool UsbReceiveExpsEquals(CUsbReceiveExp[] other)
        {
            bool equal = true;
            if (_UsbReceiveExps.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _UsbReceiveExps[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _UsbTransmitExps with other, stopping at the first unequal index; the value of
        /// equal at that point is what gets returned.
        /// </summary>
        public bool UsbTransmitExpsEquals(CUsbTransmitExp[] other)
        {
            bool equal = true;
            if (_UsbTransmitExps.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _UsbTransmitExps[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _HuddleAuxReceives with other in index order; the caller must pass a non-null
        /// array because other.Length is read without a check.
        /// </summary>
        public bool HuddleAuxReceivesEquals(CAuxReceive[] other)
        {
            bool equal = true;
            if (_HuddleAuxReceives.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _HuddleAuxReceives[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _HuddleAuxTransmits with other; a reordered copy of the same items is reported
        /// unequal unless the swapped items also equal each other.
        /// </summary>
        public bool HuddleAuxTransmitsEquals(CAuxTransmit[] other)
        {
            bool equal = true;
            if (_HuddleAuxTransmits.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _HuddleAuxTransmits[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _HuddleMicrophones with other element by element; with 5 each and a mismatch at
        /// index 1, only indices 0 and 1 are examined.
        /// </summary>
        public bool HuddleMicrophonesEquals(CHuddleMicrophone[] other)
        {
            bool equal = true;
            if (_HuddleMicrophones.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _HuddleMicrophones[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _HuddleOutputs with other; the result is true only when the loop runs to the
        /// end without meeting an unequal pair.
        /// </summary>
        public bool HuddleOutputsEquals(CHuddleOutput[] other)
        {
            bool equal = true;
            if (_HuddleOutputs.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _HuddleOutputs[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _HuddleLineInputs with other, length first; a longer given array is rejected
        /// before the loop could read past the end of _HuddleLineInputs.
        /// </summary>
        public bool HuddleLineInputsEquals(CHuddleLineInput[] other)
        {
            bool equal = true;
            if (_HuddleLineInputs.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _HuddleLineInputs[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _HuddleSpeakerOutputs with other using CHuddleSpeakerOutput's Equals at each
        /// index.
        /// </summary>
        public bool HuddleSpeakerOutputsEquals(CHuddleSpeakerOutput[] other)
        {
            bool equal = true;
            if (_HuddleSpeakerOutputs.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _HuddleSpeakerOutputs[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }

        /// <summary>
        /// Compares _BluetoothReceives with other; when both arrays have length 1, the single pair
        /// decides the result.
        /// </summary>
        public bool BluetoothReceivesEquals(CBluetoothReceive[] other)
        {
            bool equal = true;
            if (_BluetoothReceives.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _BluetoothReceives[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _BluetoothTransmits with other, returning false on a length difference or on
        /// the first index whose elements differ.
        /// </summary>
        public bool BluetoothTransmitsEquals(CBluetoothTransmit[] other)
        {
            bool equal = true;
            if (_BluetoothTransmits.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _BluetoothTransmits[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _HuddleProcBlocks with other; the outcome is symmetric only if
        /// CHuddleProcBlock's Equals is, because the stored element is always the receiver.
        /// </summary>
        public bool HuddleProcBlocksEquals(CHuddleProcBlock[] other)
        {
            bool equal = true;
            if (_HuddleProcBlocks.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _HuddleProcBlocks[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _CTBeamformingMicrophones, whose elements are CBMACTMicrophone, with other at
        /// each index after checking that the lengths match.
        /// </summary>
        public bool CTBeamformingMicrophonesEquals(CBMACTMicrophone[] other)
        {
            bool equal = true;
            if (_CTBeamformingMicrophones.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _CTBeamformingMicrophones[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _MixerBlock with other; e.g. two arrays of 2 mixer blocks that are equal at
        /// index 0 but not at 1 return false after two Equals calls.
        /// </summary>
        public bool MixerBlockEquals(CMixerBlock[] other)
        {
            bool equal = true;
            if (_MixerBlock.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _MixerBlock[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _CTSpeakerOutput, which holds CBMACTSpeakerOutput elements, with other and
        /// returns false at once on a length difference.
        /// </summary>
        public bool CTSpeakerOutputEquals(CBMACTSpeakerOutput[] other)
        {
            bool equal = true;
            if (_CTSpeakerOutput.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _CTSpeakerOutput[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _MixerBlockGroup with other pairwise; an empty other matches only an empty
        /// _MixerBlockGroup.
        /// </summary>
        public bool MixerBlockGroupEquals(CMixerBlockGroup[] other)
        {
            bool equal = true;
            if (_MixerBlockGroup.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _MixerBlockGroup[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _CTHBeamformingMicrophones, typed CBMACTHMicrophone, with other in index order.
        /// </summary>
        public bool CTHBeamformingMicrophonesEquals(CBMACTHMicrophone[] other)
        {
            bool equal = true;
            if (_CTHBeamformingMicrophones.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _CTHBeamformingMicrophones[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _CTHSpeakerOutput with other; the first differing CBMACTHSpeakerOutput ends the
        /// loop and its false result is returned.
        /// </summary>
        public bool CTHSpeakerOutputEquals(CBMACTHSpeakerOutput[] other)
        {
            bool equal = true;
            if (_CTHSpeakerOutput.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _CTHSpeakerOutput[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _CT2BeamFormingMicrophone, which holds CBMA360Microphone elements, with other
        /// by length and then by position.
        /// </summary>
        public bool CT2BeamFormingMicrophoneEquals(CBMA360Microphone[] other)
        {
            bool equal = true;
            if (_CT2BeamFormingMicrophone.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _CT2BeamFormingMicrophone[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _CT2SpeakerOutput with other; with 3 stored and 3 given outputs all equal,
        /// three Equals calls run and true is returned.
        /// </summary>
        public bool CT2SpeakerOutputEquals(CBMA360SpeakerOutput[] other)
        {
            bool equal = true;
            if (_CT2SpeakerOutput.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _CT2SpeakerOutput[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _VoiceLifts with other; because the check goes index by index, a CVoiceLift
        /// moved to another slot counts as a difference.
        /// </summary>
        public bool VoiceLiftsEquals(CVoiceLift[] other)
        {
            bool equal = true;
            if (_VoiceLifts.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _VoiceLifts[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _TruthConfig with other using CTruthConfig's Equals at each index, after the
        /// length check.
        /// </summary>
        public bool TruthConfigEquals(CTruthConfig[] other)
        {
            bool equal = true;
            if (_TruthConfig.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _TruthConfig[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _Dialog360Microphone with other; a length difference such as 2 against 0
        /// returns false without touching any element.
        /// </summary>
        public bool Dialog360MicrophoneEquals(CDialog360Microphone[] other)
        {
            bool equal = true;
            if (_Dialog360Microphone.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _Dialog360Microphone[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _Dialog360SpeakerOutput with other, breaking out on the first pair whose Equals
        /// returns false.
        /// </summary>
        public bool Dialog360SpeakerOutputEquals(CDialog360SpeakerOutput[] other)
        {
            bool equal = true;
            if (_Dialog360SpeakerOutput.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _Dialog360SpeakerOutput[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }
        /// <summary>
        /// Compares _CameraPreset with other index by index; a pair of empty arrays returns true.
        /// </summary>
        public bool CameraPresetEquals(CCameraPreset[] other)
        {
            bool equal = true;
            if (_CameraPreset.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                equal = _CameraPreset[i].Equals(other[i]);
                if (!equal)
                {
                    break;
                }
            }
            return equal;

        }

        /// <summary>
        /// Resolves a CLocationID to the child object that answers to it, or returns null if none
        /// does. Child arrays are asked one after another through each element's GetLocalObject.
        /// The DmsChannels, GatingGroups, Camera, VirturalReferences and Groups collections come
        /// next, and ComponentBoxes and FVLines are matched last by their own RoomLocationID node.
        /// Once any step yields a non-null object, every later step is skipped, so if an input and
        /// a fader both answered an id, the input would win. Because the method is virtual, a
        /// derived class can replace this search.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // obj carries the result from step to step; each later block runs only while it is
            // still null.
            object obj = null;
            if(obj == null)
            {
                // Inputs are searched first, so they take precedence over every later kind of
                // child for the same id.
                for (int i = 0; i < _Inputs.Length; i++)
                {
                    // A null from an element's GetLocalObject means no match there, and the loop
                    // moves on to the next element.
                    obj = _Inputs[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        // The break keeps the first match; without it, a later element's null
                        // return would overwrite the object just found.
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _Microphones.Length; i++)
                {
                    // Microphones are asked only when no input answered.
                    obj = _Microphones[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _Outputs.Length; i++)
                {
                    // An empty array such as one with no outputs runs zero passes and leaves obj
                    // null for the next block.
                    obj = _Outputs[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                // Telco receives are asked before telco transmits.
                for (int i = 0; i < _TelcoReceives.Length; i++)
                {
                    obj = _TelcoReceives[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _TelcoTransmits.Length; i++)
                {
                    obj = _TelcoTransmits[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _SkypeTransmits.Length; i++)
                {
                    obj = _SkypeTransmits[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _VoipTransmits.Length; i++)
                {
                    obj = _VoipTransmits[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                // USB transmits are searched here, well before USB receives further down, the
                // reverse of the receive-first telco pair.
                for (int i = 0; i < _UsbTransmits.Length; i++)
                {
                    obj = _UsbTransmits[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                // Processing blocks and then faders follow the transmit arrays.
                for (int i = 0; i < _ProcBlocks.Length; i++)
                {
                    obj = _ProcBlocks[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _Faders.Length; i++)
                {
                    obj = _Faders[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _UsbReceives.Length; i++)
                {
                    obj = _UsbReceives[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _SkypeReceives.Length; i++)
                {
                    obj = _SkypeReceives[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _VoipReceives.Length; i++)
                {
                    obj = _VoipReceives[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                // Speaker outputs and beamforming microphones follow the receive arrays.
                for (int i = 0; i < _SpeakerOutput.Length; i++)
                {
                    obj = _SpeakerOutput[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _BeamFormingMicrophones.Length; i++)
                {
                    obj = _BeamFormingMicrophones[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _GatingGroupPropsObjs.Length; i++)
                {
                    obj = _GatingGroupPropsObjs[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                // Crosspoints are asked after the gating group property objects.
                for (int i = 0; i < _Crosspoints.Length; i++)
                {
                    obj = _Crosspoints[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _BasicMicrophones.Length; i++)
                {
                    obj = _BasicMicrophones[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _DanteInput.Length; i++)
                {
                    obj = _DanteInput[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                // The AEC refs are searched after the Dante inputs.
                for (int i = 0; i < _AECRefs.Length; i++)
                {
                    obj = _AECRefs[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _EventActions.Length; i++)
                {
                    obj = _EventActions[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _OutputGRs.Length; i++)
                {
                    obj = _OutputGRs[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _DanteOutput.Length; i++)
                {
                    obj = _DanteOutput[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _StandardMicrophone.Length; i++)
                {
                    obj = _StandardMicrophone[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _OutputRefCustomPropsArray.Length; i++)
                {
                    obj = _OutputRefCustomPropsArray[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _OutputRefPropsArray.Length; i++)
                {
                    obj = _OutputRefPropsArray[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                // Dialog microphones come before the USB expansion receive and transmit arrays.
                for (int i = 0; i < _DialogMicrophones.Length; i++)
                {
                    obj = _DialogMicrophones[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _UsbReceiveExps.Length; i++)
                {
                    obj = _UsbReceiveExps[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _UsbTransmitExps.Length; i++)
                {
                    obj = _UsbTransmitExps[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                // The huddle arrays are searched as one run: aux receives, aux transmits,
                // microphones, outputs, line inputs and speaker outputs.
                for (int i = 0; i < _HuddleAuxReceives.Length; i++)
                {
                    obj = _HuddleAuxReceives[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _HuddleAuxTransmits.Length; i++)
                {
                    obj = _HuddleAuxTransmits[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _HuddleMicrophones.Length; i++)
                {
                    obj = _HuddleMicrophones[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _HuddleOutputs.Length; i++)
                {
                    obj = _HuddleOutputs[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _HuddleLineInputs.Length; i++)
                {
                    obj = _HuddleLineInputs[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _HuddleSpeakerOutputs.Length; i++)
                {
                    obj = _HuddleSpeakerOutputs[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                // Bluetooth receives and transmits sit between the huddle speaker outputs and the
                // huddle processing blocks.
                for (int i = 0; i < _BluetoothReceives.Length; i++)
                {
                    obj = _BluetoothReceives[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _BluetoothTransmits.Length; i++)
                {
                    obj = _BluetoothTransmits[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _HuddleProcBlocks.Length; i++)
                {
                    obj = _HuddleProcBlocks[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                // From here, beamforming microphones of several kinds alternate with mixer blocks
                // and speaker outputs; this order decides which one wins if two answer the same
                // id.
                for (int i = 0; i < _CTBeamformingMicrophones.Length; i++)
                {
                    obj = _CTBeamformingMicrophones[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _MixerBlock.Length; i++)
                {
                    obj = _MixerBlock[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _CTSpeakerOutput.Length; i++)
                {
                    obj = _CTSpeakerOutput[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _MixerBlockGroup.Length; i++)
                {
                    obj = _MixerBlockGroup[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _CTHBeamformingMicrophones.Length; i++)
                {
                    obj = _CTHBeamformingMicrophones[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _CTHSpeakerOutput.Length; i++)
                {
                    obj = _CTHSpeakerOutput[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _CT2BeamFormingMicrophone.Length; i++)
                {
                    obj = _CT2BeamFormingMicrophone[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _CT2SpeakerOutput.Length; i++)
                {
                    obj = _CT2SpeakerOutput[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                // Voice lifts, the Dialog 360 arrays and camera presets are the last arrays
                // searched with explicit loops.
                for (int i = 0; i < _VoiceLifts.Length; i++)
                {
                    obj = _VoiceLifts[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _Dialog360Microphone.Length; i++)
                {
                    obj = _Dialog360Microphone[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _Dialog360SpeakerOutput.Length; i++)
                {
                    obj = _Dialog360SpeakerOutput[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _CameraPreset.Length; i++)
                {
                    obj = _CameraPreset[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                // Select maps each channel to its GetLocalObject result lazily, and FirstOrDefault
                // stops at the first non-null one, so channels after a match are never asked; an
                // empty sequence yields null.
                obj = DmsChannels.Select(o => o.GetLocalObject(locationid)).FirstOrDefault(found => found != null);
            }
            if (obj == null)
            {
                // Gating groups use the same first-non-null pattern and run only if no channel
                // matched.
                obj = GatingGroups.Select(o => o.GetLocalObject(locationid)).FirstOrDefault(found => found != null);
            }
            if (obj == null)
            {
                // Camera entries are searched with the same lazy first-match pattern.
                obj = Camera.Select(o => o.GetLocalObject(locationid)).FirstOrDefault(found => found != null);
            }
            if (obj == null)
            {
                // Virtual references follow the camera search in the same way.
                obj = VirturalReferences.Select(o => o.GetLocalObject(locationid)).FirstOrDefault(found => found != null);
            }
            if (obj == null)
            {
                // Groups are the last collection asked through GetLocalObject.
                obj = Groups.Select(o => o.GetLocalObject(locationid)).FirstOrDefault(found => found != null);
            }
            if (obj == null)
            {
                // Component boxes are not asked to search inside themselves; a box is itself the
                // result when its RoomLocationID node equals the id's node. The Length > 0 test
                // runs first, so a box whose node has no entries never matches.
                obj = ComponentBoxes.FirstOrDefault(o => o.RoomLocationID.IDNode.Length > 0 && o.RoomLocationID.IDNodeEquals(locationid.IDNode));
            }
            if (obj == null)
            {
                // FVLines are matched the same way as component boxes and are the final fallback.
                obj = FVLines.FirstOrDefault(o => o.RoomLocationID.IDNode.Length > 0 && o.RoomLocationID.IDNodeEquals(locationid.IDNode));
            }
            // Null here means that no step answered the id.
            return obj;
        }
    }
}
