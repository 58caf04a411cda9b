/*
 * Serializes one channel template, with the child objects held in its thirty-four child arrays,
 * into a single flat byte payload. It works in two passes. The first pass asks each child to build
 * its own payload and sums their lengths. The second allocates one buffer of that exact total and
 * copies into it, at a running offset: the name, the description, the routable type, and then each
 * group as a count field followed by that group's child payloads. The order of the write blocks is
 * the byte layout of the result and follows the order of the measuring blocks. Any exception in
 * either pass becomes a false return instead of propagating.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace DmsProtocol_V1;

public partial class CChannelTemplate : IRRoomRObj, INotifyPropertyChanged
{
    /// <summary>
    /// Returns true when the whole buffer was built and false when any step threw. Because payload
    /// is initialized before the try, a caller always receives an assigned value, even on failure,
    /// but after a false return its bytes are not a complete layout. Being virtual, a derived
    /// template can override this layout.
    /// </summary>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
        // Only the catch block changes this; every path that completes the try returns true.
        bool res = true;

        // Runs before anything that can throw. This satisfies the C# rule that an out parameter is
        // assigned on every return path, including the one through the catch.
        C1Packet.InitPayload(out payload, 1159, 10);

        try
        {
            // Name and description are wrapped as nested string payloads. Their header lengths,
            // not the raw string lengths, are what the size sum and the write offsets use later.
            C1Packet.SPayload pName = C1Packet.CreateStringPayload(_ChannelTemplate.Name, 0);
            C1Packet.SPayload pDescription = C1Packet.CreateStringPayload(_ChannelTemplate.Description, 0);
            // Running total of every child payload length across all groups. For example, two
            // microphones whose payloads are 20 bytes each, with every other child array empty,
            // leave this at 40.
            uint sizeChannelTemplates = 0;

            // Each group follows the same pattern: a payload array sized to the child array,
            // filled by asking each child to serialize itself, with each child's header length
            // added to the total. The arrays are kept so the write pass copies exactly the
            // payloads measured here instead of serializing the children a second time. A null
            // child array or element throws here, and the method returns false.
            C1Packet.SPayload[] pMicrophonearray = new C1Packet.SPayload[_Microphone.Length];
            for (int i = 0; i < _Microphone.Length; i++)
            {
                // The child's bool result is not read here; only an exception from the child
                // reaches the catch below.
                this._Microphone[i].GetPayloadData(out pMicrophonearray[i]);
                // The write pass advances its offset by this same header length, so this value is
                // treated as the full size the child's bytes occupy in the buffer.
                sizeChannelTemplates += pMicrophonearray[i].Header.PayloadLength;
            }

            // Output is the second group in the layout. An empty array adds nothing to the total,
            // but its count field is still written in the second pass.
            C1Packet.SPayload[] pOutputarray = new C1Packet.SPayload[_Output.Length];
            for (int i = 0; i < _Output.Length; i++)
            {
                this._Output[i].GetPayloadData(out pOutputarray[i]);
                sizeChannelTemplates += pOutputarray[i].Header.PayloadLength;
            }

            // From here on the blocks repeat the microphone pattern unchanged. Only the child
            // array and its local payload array differ, and the write pass pairs them by those
            // local names.
            C1Packet.SPayload[] pTelcoReceivearray = new C1Packet.SPayload[_TelcoReceive.Length];
            for (int i = 0; i < _TelcoReceive.Length; i++)
            {
                this._TelcoReceive[i].GetPayloadData(out pTelcoReceivearray[i]);
                sizeChannelTemplates += pTelcoReceivearray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pTelcoTransmitarray = new C1Packet.SPayload[_TelcoTransmit.Length];
            for (int i = 0; i < _TelcoTransmit.Length; i++)
            {
                this._TelcoTransmit[i].GetPayloadData(out pTelcoTransmitarray[i]);
                sizeChannelTemplates += pTelcoTransmitarray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pVoipTransmitarray = new C1Packet.SPayload[_VoipTransmit.Length];
            for (int i = 0; i < _VoipTransmit.Length; i++)
            {
                this._VoipTransmit[i].GetPayloadData(out pVoipTransmitarray[i]);
                sizeChannelTemplates += pVoipTransmitarray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pUsbTransmitarray = new C1Packet.SPayload[_UsbTransmit.Length];
            for (int i = 0; i < _UsbTransmit.Length; i++)
            {
                this._UsbTransmit[i].GetPayloadData(out pUsbTransmitarray[i]);
                sizeChannelTemplates += pUsbTransmitarray[i].Header.PayloadLength;
            }

            // If a child in this or any later group throws, the payloads already built for earlier
            // groups are abandoned along with the rest of the work.
            C1Packet.SPayload[] pProcBlockarray = new C1Packet.SPayload[_ProcBlock.Length];
            for (int i = 0; i < _ProcBlock.Length; i++)
            {
                this._ProcBlock[i].GetPayloadData(out pProcBlockarray[i]);
                sizeChannelTemplates += pProcBlockarray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pFaderarray = new C1Packet.SPayload[_Fader.Length];
            for (int i = 0; i < _Fader.Length; i++)
            {
                this._Fader[i].GetPayloadData(out pFaderarray[i]);
                sizeChannelTemplates += pFaderarray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pUsbReceivearray = new C1Packet.SPayload[_UsbReceive.Length];
            for (int i = 0; i < _UsbReceive.Length; i++)
            {
                this._UsbReceive[i].GetPayloadData(out pUsbReceivearray[i]);
                sizeChannelTemplates += pUsbReceivearray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pVoipReceivearray = new C1Packet.SPayload[_VoipReceive.Length];
            for (int i = 0; i < _VoipReceive.Length; i++)
            {
                this._VoipReceive[i].GetPayloadData(out pVoipReceivearray[i]);
                sizeChannelTemplates += pVoipReceivearray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pSpeakerOutputarray = new C1Packet.SPayload[_SpeakerOutput.Length];
            for (int i = 0; i < _SpeakerOutput.Length; i++)
            {
                this._SpeakerOutput[i].GetPayloadData(out pSpeakerOutputarray[i]);
                sizeChannelTemplates += pSpeakerOutputarray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pBeamFormingMicrophonearray = new C1Packet.SPayload[_BeamFormingMicrophone.Length];
            for (int i = 0; i < _BeamFormingMicrophone.Length; i++)
            {
                this._BeamFormingMicrophone[i].GetPayloadData(out pBeamFormingMicrophonearray[i]);
                sizeChannelTemplates += pBeamFormingMicrophonearray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pDialogMicrophonearray = new C1Packet.SPayload[_DialogMicrophone.Length];
            for (int i = 0; i < _DialogMicrophone.Length; i++)
            {
                this._DialogMicrophone[i].GetPayloadData(out pDialogMicrophonearray[i]);
                sizeChannelTemplates += pDialogMicrophonearray[i].Header.PayloadLength;
            }

            // UsbReceiveExp and UsbTransmitExp are arrays separate from _UsbReceive and
            // _UsbTransmit. Each is serialized as its own group with its own count, right after
            // the dialog microphones.
            C1Packet.SPayload[] pUsbReceiveExparray = new C1Packet.SPayload[_UsbReceiveExp.Length];
            for (int i = 0; i < _UsbReceiveExp.Length; i++)
            {
                this._UsbReceiveExp[i].GetPayloadData(out pUsbReceiveExparray[i]);
                sizeChannelTemplates += pUsbReceiveExparray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pUsbTransmitExparray = new C1Packet.SPayload[_UsbTransmitExp.Length];
            for (int i = 0; i < _UsbTransmitExp.Length; i++)
            {
                this._UsbTransmitExp[i].GetPayloadData(out pUsbTransmitExparray[i]);
                sizeChannelTemplates += pUsbTransmitExparray[i].Header.PayloadLength;
            }

            // The Huddle groups and the two Bluetooth groups between them are written below in
            // exactly this interleaved sequence.
            C1Packet.SPayload[] pHuddleAuxReceivearray = new C1Packet.SPayload[_HuddleAuxReceive.Length];
            for (int i = 0; i < _HuddleAuxReceive.Length; i++)
            {
                this._HuddleAuxReceive[i].GetPayloadData(out pHuddleAuxReceivearray[i]);
                sizeChannelTemplates += pHuddleAuxReceivearray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pHuddleAuxTransmitarray = new C1Packet.SPayload[_HuddleAuxTransmit.Length];
            for (int i = 0; i < _HuddleAuxTransmit.Length; i++)
            {
                this._HuddleAuxTransmit[i].GetPayloadData(out pHuddleAuxTransmitarray[i]);
                sizeChannelTemplates += pHuddleAuxTransmitarray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pBluetoothReceivearray = new C1Packet.SPayload[_BluetoothReceive.Length];
            for (int i = 0; i < _BluetoothReceive.Length; i++)
            {
                this._BluetoothReceive[i].GetPayloadData(out pBluetoothReceivearray[i]);
                sizeChannelTemplates += pBluetoothReceivearray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pBluetoothTransmitarray = new C1Packet.SPayload[_BluetoothTransmit.Length];
            for (int i = 0; i < _BluetoothTransmit.Length; i++)
            {
                this._BluetoothTransmit[i].GetPayloadData(out pBluetoothTransmitarray[i]);
                sizeChannelTemplates += pBluetoothTransmitarray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pHuddleLineInputarray = new C1Packet.SPayload[_HuddleLineInput.Length];
            for (int i = 0; i < _HuddleLineInput.Length; i++)
            {
                this._HuddleLineInput[i].GetPayloadData(out pHuddleLineInputarray[i]);
                sizeChannelTemplates += pHuddleLineInputarray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pHuddleMicrophonearray = new C1Packet.SPayload[_HuddleMicrophone.Length];
            for (int i = 0; i < _HuddleMicrophone.Length; i++)
            {
                this._HuddleMicrophone[i].GetPayloadData(out pHuddleMicrophonearray[i]);
                sizeChannelTemplates += pHuddleMicrophonearray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pHuddleOutputarray = new C1Packet.SPayload[_HuddleOutput.Length];
            for (int i = 0; i < _HuddleOutput.Length; i++)
            {
                this._HuddleOutput[i].GetPayloadData(out pHuddleOutputarray[i]);
                sizeChannelTemplates += pHuddleOutputarray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pHuddleProcBlockarray = new C1Packet.SPayload[_HuddleProcBlock.Length];
            for (int i = 0; i < _HuddleProcBlock.Length; i++)
            {
                this._HuddleProcBlock[i].GetPayloadData(out pHuddleProcBlockarray[i]);
                sizeChannelTemplates += pHuddleProcBlockarray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pHuddleSpeakerOutputarray = new C1Packet.SPayload[_HuddleSpeakerOutput.Length];
            for (int i = 0; i < _HuddleSpeakerOutput.Length; i++)
            {
                this._HuddleSpeakerOutput[i].GetPayloadData(out pHuddleSpeakerOutputarray[i]);
                sizeChannelTemplates += pHuddleSpeakerOutputarray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pStandardMicrophonearray = new C1Packet.SPayload[_StandardMicrophone.Length];
            for (int i = 0; i < _StandardMicrophone.Length; i++)
            {
                this._StandardMicrophone[i].GetPayloadData(out pStandardMicrophonearray[i]);
                sizeChannelTemplates += pStandardMicrophonearray[i].Header.PayloadLength;
            }

            // The CT, CTH and CT2 groups alternate a beamforming microphone group with a speaker
            // output group, and the write pass keeps that alternation.
            C1Packet.SPayload[] pCTBeamFormingMicrophonearray = new C1Packet.SPayload[_CTBeamFormingMicrophone.Length];
            for (int i = 0; i < _CTBeamFormingMicrophone.Length; i++)
            {
                this._CTBeamFormingMicrophone[i].GetPayloadData(out pCTBeamFormingMicrophonearray[i]);
                sizeChannelTemplates += pCTBeamFormingMicrophonearray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pCTSpeakerOutputarray = new C1Packet.SPayload[_CTSpeakerOutput.Length];
            for (int i = 0; i < _CTSpeakerOutput.Length; i++)
            {
                this._CTSpeakerOutput[i].GetPayloadData(out pCTSpeakerOutputarray[i]);
                sizeChannelTemplates += pCTSpeakerOutputarray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pCTHBeamFormingMicrophonearray = new C1Packet.SPayload[_CTHBeamFormingMicrophone.Length];
            for (int i = 0; i < _CTHBeamFormingMicrophone.Length; i++)
            {
                this._CTHBeamFormingMicrophone[i].GetPayloadData(out pCTHBeamFormingMicrophonearray[i]);
                sizeChannelTemplates += pCTHBeamFormingMicrophonearray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pCTHSpeakerOutputarray = new C1Packet.SPayload[_CTHSpeakerOutput.Length];
            for (int i = 0; i < _CTHSpeakerOutput.Length; i++)
            {
                this._CTHSpeakerOutput[i].GetPayloadData(out pCTHSpeakerOutputarray[i]);
                sizeChannelTemplates += pCTHSpeakerOutputarray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pCT2BeamFormingMicrophonearray = new C1Packet.SPayload[_CT2BeamFormingMicrophone.Length];
            for (int i = 0; i < _CT2BeamFormingMicrophone.Length; i++)
            {
                this._CT2BeamFormingMicrophone[i].GetPayloadData(out pCT2BeamFormingMicrophonearray[i]);
                sizeChannelTemplates += pCT2BeamFormingMicrophonearray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pCT2SpeakerOutputarray = new C1Packet.SPayload[_CT2SpeakerOutput.Length];
            for (int i = 0; i < _CT2SpeakerOutput.Length; i++)
            {
                this._CT2SpeakerOutput[i].GetPayloadData(out pCT2SpeakerOutputarray[i]);
                sizeChannelTemplates += pCT2SpeakerOutputarray[i].Header.PayloadLength;
            }

            // Voice lift and the two Dialog360 groups are the last three measured and also the
            // last three written.
            C1Packet.SPayload[] pVoiceLiftarray = new C1Packet.SPayload[_VoiceLift.Length];
            for (int i = 0; i < _VoiceLift.Length; i++)
            {
                this._VoiceLift[i].GetPayloadData(out pVoiceLiftarray[i]);
                sizeChannelTemplates += pVoiceLiftarray[i].Header.PayloadLength;
            }
            
            C1Packet.SPayload[] pDialog360Microphonearray = new C1Packet.SPayload[_Dialog360Microphone.Length];
            for (int i = 0; i < _Dialog360Microphone.Length; i++)
            {
                this._Dialog360Microphone[i].GetPayloadData(out pDialog360Microphonearray[i]);
                sizeChannelTemplates += pDialog360Microphonearray[i].Header.PayloadLength;
            }

            C1Packet.SPayload[] pDialog360SpeakerOutputarray = new C1Packet.SPayload[_Dialog360SpeakerOutput.Length];
            for (int i = 0; i < _Dialog360SpeakerOutput.Length; i++)
            {
                this._Dialog360SpeakerOutput[i].GetPayloadData(out pDialog360SpeakerOutputarray[i]);
                sizeChannelTemplates += pDialog360SpeakerOutputarray[i].Header.PayloadLength;
            }

            // Write offset into payload.Payload. After every copy it advances by exactly the
            // length of the piece just written, so pieces sit back to back with no padding or
            // alignment.
            uint index = 0;
            // Size is the name payload, plus the description payload, plus 2 bytes for the
            // routable type, plus the 4-byte terms reserved for the count fields, plus all child
            // payloads. With a 12-byte name, an 8-byte description and the two 20-byte microphones
            // above, the variable part is 12 + 8 + 40 = 60 bytes on top of the fixed terms. If
            // this sum is smaller than what the writes need, a CopyTo runs past the end and
            // throws, and the method returns false.
            uint PayloadLength = pName.Header.PayloadLength + pDescription.Header.PayloadLength +
                2 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 +
                4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + sizeChannelTemplates;
            // Allocated once at the computed size; nothing below resizes it.
            payload.Payload = new byte[PayloadLength];

            // Each nested payload is converted with PayloadToByteArray and copied at index. The
            // offset then moves by the header length, which relies on the converted array being
            // that long. In the example, the name fills bytes 0 to 11.
            C1Packet.PayloadToByteArray(pName).CopyTo(payload.Payload, index); index += pName.Header.PayloadLength;
            // The description starts where the name ended, at 12 in the example, and ends at 19.
            C1Packet.PayloadToByteArray(pDescription).CopyTo(payload.Payload, index); index += pDescription.Header.PayloadLength;
            // The offset moves by 2 here, so RoutableType is expected to be a 2-byte value.
            // BitConverter writes it in the machine's byte order, at bytes 20 and 21 in the
            // example.
            BitConverter.GetBytes(_ChannelTemplate.RoutableType).CopyTo(payload.Payload, index); index += 2;
            
            // The count written here comes from the separate _MicrophoneCount field, not from the
            // array length, while the loop writes pMicrophonearray.Length entries. Continuing the
            // example, the count fills bytes 22 to 25, the microphones start at 26 and 46, and the
            // next count begins at 66. The offset moves by 4, so each count field is expected to
            // serialize to 4 bytes.
            BitConverter.GetBytes(_MicrophoneCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pMicrophonearray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pMicrophonearray[i]).CopyTo(payload.Payload, index);
                index += pMicrophonearray[i].Header.PayloadLength;
            }
            
            // An empty output array still writes its 4-byte count and then nothing, so the next
            // group's count follows immediately.
            BitConverter.GetBytes(_OutputCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pOutputarray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pOutputarray[i]).CopyTo(payload.Payload, index);
                index += pOutputarray[i].Header.PayloadLength;
            }

            // Swapping two write blocks would move bytes in the result without changing its total
            // length, so the size formula would not detect the change; the block order must stay
            // matched with the measuring order.
            BitConverter.GetBytes(_TelcoReceiveCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pTelcoReceivearray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pTelcoReceivearray[i]).CopyTo(payload.Payload, index);
                index += pTelcoReceivearray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_TelcoTransmitCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pTelcoTransmitarray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pTelcoTransmitarray[i]).CopyTo(payload.Payload, index);
                index += pTelcoTransmitarray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_VoipTransmitCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pVoipTransmitarray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pVoipTransmitarray[i]).CopyTo(payload.Payload, index);
                index += pVoipTransmitarray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_UsbTransmitCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pUsbTransmitarray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pUsbTransmitarray[i]).CopyTo(payload.Payload, index);
                index += pUsbTransmitarray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_ProcBlockCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pProcBlockarray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pProcBlockarray[i]).CopyTo(payload.Payload, index);
                index += pProcBlockarray[i].Header.PayloadLength;
            }

            // Faders are written after the process blocks, in the same position in which their
            // lengths were added to the total.
            BitConverter.GetBytes(_FaderCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pFaderarray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pFaderarray[i]).CopyTo(payload.Payload, index);
                index += pFaderarray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_UsbReceiveCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pUsbReceivearray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pUsbReceivearray[i]).CopyTo(payload.Payload, index);
                index += pUsbReceivearray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_VoipReceiveCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pVoipReceivearray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pVoipReceivearray[i]).CopyTo(payload.Payload, index);
                index += pVoipReceivearray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_SpeakerOutputCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pSpeakerOutputarray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pSpeakerOutputarray[i]).CopyTo(payload.Payload, index);
                index += pSpeakerOutputarray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_BeamFormingMicrophoneCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pBeamFormingMicrophonearray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pBeamFormingMicrophonearray[i]).CopyTo(payload.Payload, index);
                index += pBeamFormingMicrophonearray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_DialogMicrophoneCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pDialogMicrophonearray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pDialogMicrophonearray[i]).CopyTo(payload.Payload, index);
                index += pDialogMicrophonearray[i].Header.PayloadLength;
            }

            // The two Exp groups are written here, after the dialog microphones, not next to the
            // plain USB groups earlier in the layout.
            BitConverter.GetBytes(_UsbReceiveExpCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pUsbReceiveExparray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pUsbReceiveExparray[i]).CopyTo(payload.Payload, index);
                index += pUsbReceiveExparray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_UsbTransmitExpCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pUsbTransmitExparray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pUsbTransmitExparray[i]).CopyTo(payload.Payload, index);
                index += pUsbTransmitExparray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_HuddleAuxReceiveCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pHuddleAuxReceivearray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pHuddleAuxReceivearray[i]).CopyTo(payload.Payload, index);
                index += pHuddleAuxReceivearray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_HuddleAuxTransmitCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pHuddleAuxTransmitarray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pHuddleAuxTransmitarray[i]).CopyTo(payload.Payload, index);
                index += pHuddleAuxTransmitarray[i].Header.PayloadLength;
            }

            // The Bluetooth groups are written between the Huddle auxiliary groups and the Huddle
            // line inputs, matching where they were measured.
            BitConverter.GetBytes(_BluetoothReceiveCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pBluetoothReceivearray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pBluetoothReceivearray[i]).CopyTo(payload.Payload, index);
                index += pBluetoothReceivearray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_BluetoothTransmitCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pBluetoothTransmitarray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pBluetoothTransmitarray[i]).CopyTo(payload.Payload, index);
                index += pBluetoothTransmitarray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_HuddleLineInputCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pHuddleLineInputarray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pHuddleLineInputarray[i]).CopyTo(payload.Payload, index);
                index += pHuddleLineInputarray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_HuddleMicrophoneCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pHuddleMicrophonearray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pHuddleMicrophonearray[i]).CopyTo(payload.Payload, index);
                index += pHuddleMicrophonearray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_HuddleOutputCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pHuddleOutputarray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pHuddleOutputarray[i]).CopyTo(payload.Payload, index);
                index += pHuddleOutputarray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_HuddleProcBlockCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pHuddleProcBlockarray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pHuddleProcBlockarray[i]).CopyTo(payload.Payload, index);
                index += pHuddleProcBlockarray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_HuddleSpeakerOutputCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pHuddleSpeakerOutputarray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pHuddleSpeakerOutputarray[i]).CopyTo(payload.Payload, index);
                index += pHuddleSpeakerOutputarray[i].Header.PayloadLength;
            }

            // Standard microphones form their own group with their own count, separate from the
            // _Microphone group at the start of the layout.
            BitConverter.GetBytes(_StandardMicrophoneCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pStandardMicrophonearray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pStandardMicrophonearray[i]).CopyTo(payload.Payload, index);
                index += pStandardMicrophonearray[i].Header.PayloadLength;
            }

            // The CT groups begin the block of alternating beamforming microphone and speaker
            // output groups, which continues through CT2.
            BitConverter.GetBytes(_CTBeamFormingMicrophoneCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pCTBeamFormingMicrophonearray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pCTBeamFormingMicrophonearray[i]).CopyTo(payload.Payload, index);
                index += pCTBeamFormingMicrophonearray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_CTSpeakerOutputCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pCTSpeakerOutputarray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pCTSpeakerOutputarray[i]).CopyTo(payload.Payload, index);
                index += pCTSpeakerOutputarray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_CTHBeamFormingMicrophoneCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pCTHBeamFormingMicrophonearray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pCTHBeamFormingMicrophonearray[i]).CopyTo(payload.Payload, index);
                index += pCTHBeamFormingMicrophonearray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_CTHSpeakerOutputCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pCTHSpeakerOutputarray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pCTHSpeakerOutputarray[i]).CopyTo(payload.Payload, index);
                index += pCTHSpeakerOutputarray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_CT2BeamFormingMicrophoneCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pCT2BeamFormingMicrophonearray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pCT2BeamFormingMicrophonearray[i]).CopyTo(payload.Payload, index);
                index += pCT2BeamFormingMicrophonearray[i].Header.PayloadLength;
            }

            BitConverter.GetBytes(_CT2SpeakerOutputCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pCT2SpeakerOutputarray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pCT2SpeakerOutputarray[i]).CopyTo(payload.Payload, index);
                index += pCT2SpeakerOutputarray[i].Header.PayloadLength;
            }

            // Voice lift is written immediately before the two Dialog360 groups, which close the
            // layout.
            BitConverter.GetBytes(_VoiceLiftCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pVoiceLiftarray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pVoiceLiftarray[i]).CopyTo(payload.Payload, index);
                index += pVoiceLiftarray[i].Header.PayloadLength;
            }
            
            BitConverter.GetBytes(_Dialog360MicrophoneCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pDialog360Microphonearray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pDialog360Microphonearray[i]).CopyTo(payload.Payload, index);
                index += pDialog360Microphonearray[i].Header.PayloadLength;
            }

            // This is the final group. After its loop, index equals PayloadLength when the size
            // formula and the writes agree.
            BitConverter.GetBytes(_Dialog360SpeakerOutputCount).CopyTo(payload.Payload, index); index += 4;
            for (int i = 0; i < pDialog360SpeakerOutputarray.Length; i++)
            {
                C1Packet.PayloadToByteArray(pDialog360SpeakerOutputarray[i]).CopyTo(payload.Payload, index);
                index += pDialog360SpeakerOutputarray[i].Header.PayloadLength;
            }

            // This is called only after every piece has been copied, so it works on the completed
            // buffer. A return placed before it would leave the header as InitPayload set it.
            C1Packet.CalculatePayloadLength(ref payload);
        }
        catch
        {
            // Lands here on any exception: from a child serializer, a null child array or element,
            // a string payload, or a copy past the buffer end. The exception itself is discarded,
            // and payload keeps whatever had been written before the failure.
            res = false;
        }

        // Callers need to check this result before sending or parsing payload, because a false
        // return can leave the buffer partly filled.
        return res;
    }
}
