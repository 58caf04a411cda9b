/*
 * Rebuilds a CConfig from a payload of type 1070. The layout is positional: a nested name payload,
 * a 4-byte ID and a 1-byte active flag, then a long fixed sequence of element sections, each a
 * 4-byte count followed by that many nested payloads, with one uncounted location payload partway
 * through. A single Offset runs through ByteArrayToPayload, BitConverter and ReadElementCount, so
 * each read starts where the previous one stopped and the section order here must match the byte
 * order exactly. Every element is created fresh and fills itself through its own SetPayloadData,
 * and each element's result is combined into one bool. Any exception thrown while reading becomes
 * a false result.
 */
using PelreTix;
using System;
using System.ComponentModel;
using System.Text;
using static PelreTix.C1Packet;

namespace DmsProtocol_V1
{
    public partial class CConfig : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Returns true only when the header type is 1070, nothing throws while reading, and each
        /// element's own SetPayloadData returns true. With isCopy set, the name, ID and location
        /// are read past but not applied, while IsActive and every element array are still
        /// replaced. With sendNotifications cleared, this object's notifications are held off
        /// during the load, and one "Config" change is raised at the end if the load finishes
        /// without an exception.
        /// </summary>
        public virtual bool SetPayloadData(SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // Starts true and can only be cleared: by an element rejecting its payload, by an
            // exception caught below, or by a wrong payload type.
            bool Result = true;

            // For any other payload type nothing is read or changed, and the else branch returns
            // false.
            if (payload.Header.PayloadType == 1070)
            {
                // Every read below can throw on a short or malformed buffer, for example
                // BitConverter's index checks or the FormatException from ReadElementCount. The
                // bare catch turns all of these into a false result. Fields assigned before the
                // throw keep their new values, and fields after it keep their old ones.
                try
                {
		    // Clears this object's _SendNotification flag for the length of the load. Only the
		    // matching block after the last section sets it again.
		    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    // Byte position inside payload.Payload. ByteArrayToPayload and
                    // ReadElementCount advance it through ref, and the BitConverter reads are
                    // advanced by hand right after them. For example, after the name payload, the
                    // 4-byte ID and the 1-byte flag, it sits exactly on the first section count.
                    uint Offset = 0;
                    // The name is itself a nested payload. It is read even when isCopy is set, so
                    // that Offset moves past it either way.
                    SPayload _NamePayload = ByteArrayToPayload(payload.Payload, ref Offset);
                    if (!isCopy)
                    {
                        // Decodes the nested payload's whole byte array as UTF-8. Encoding.UTF8
                        // replaces invalid sequences with replacement characters rather than
                        // throwing.
                        Name = Encoding.UTF8.GetString(_NamePayload.Payload);
                    }

                    // A copy keeps this object's own ID. The Offset step below still runs, so the
                    // layout stays aligned.
                    if (!isCopy)
                    {
                        // Reads four bytes in the machine's byte order, which is little-endian on
                        // common platforms: bytes 2A 00 00 00 give ID 42.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)Offset);
                    }
                    // Runs whether or not isCopy skipped the assignment above. Moving it inside
                    // that if would misread every later field when copying.
                    Offset += 4;
                    // Reads one byte, and any non-zero value is true. Unlike Name and ID, this is
                    // applied in copy mode too.
                    IsActive = BitConverter.ToBoolean(payload.Payload, (int)Offset);
                    Offset++;

                    // First counted section. ReadElementCount moves Offset past the 4-byte count
                    // and throws if the count is larger than the bytes left, so a corrupt count
                    // fails before the array below is allocated.
                    _InputsCount = ReadElementCount(payload.Payload, ref Offset);
                    // The field gets a new array before any element is parsed, so the previous
                    // inputs are gone even if this call later fails. Entries the loop has not
                    // reached by then stay null.
                    _Inputs = new CInput[_InputsCount];

                    // A count of zero gives an empty array and skips the loop, leaving Offset on
                    // the next section's count.
                    for (int i = 0; i < _InputsCount; i++)
                    {
                        // Each element is its own nested payload, and reading it moves Offset past
                        // it whether or not the element accepts it.
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        // A fresh instance per element, so nothing from earlier loads carries into
                        // it. It receives the same isCopy and sendNotifications values as this
                        // call.
                        _Inputs[i] = new CInput();
                        // Parsing goes through the Inputs property, not the _Inputs field. This
                        // works only while that property returns the array just assigned, and
                        // every section below relies on the same for its own property.
                        if (!Inputs[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            // A rejected element marks the whole result false. Its payload has
                            // been stepped over already, so reading goes on with the next element
                            // and the next section starts where the sender put it.
                            Result = false;
                            continue;
                        }
                    }

                    // Sections carry no tags or lengths of their own, so their order here is the
                    // wire order. Inserting, removing or reordering a section shifts every later
                    // one.
                    _MicrophonesCount = ReadElementCount(payload.Payload, ref Offset);
                    _Microphones = new CMicrophone[_MicrophonesCount];

                    for (int i = 0; i < _MicrophonesCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _Microphones[i] = new CMicrophone();
                        if (!Microphones[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // Worked layout for one section: a count of 2 takes 4 bytes, followed by two
                    // nested payloads. Offset ends just after the second payload, where the
                    // TelcoReceives count begins.
                    _OutputsCount = ReadElementCount(payload.Payload, ref Offset);
                    _Outputs = new COutput[_OutputsCount];

                    for (int i = 0; i < _OutputsCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _Outputs[i] = new COutput();
                        if (!Outputs[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // Elements get only their nested SPayload, never payload.Payload or Offset, so
                    // their own parsing cannot move this method's read position.
                    _TelcoReceivesCount = ReadElementCount(payload.Payload, ref Offset);
                    _TelcoReceives = new CTelcoReceive[_TelcoReceivesCount];

                    for (int i = 0; i < _TelcoReceivesCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _TelcoReceives[i] = new CTelcoReceive();
                        if (!TelcoReceives[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // A rejected element does not throw, so a section can hold a mix of accepted
                    // and rejected elements while later sections are still read. Callers can tell
                    // only from the false result.
                    _TelcoTransmitsCount = ReadElementCount(payload.Payload, ref Offset);
                    _TelcoTransmits = new CTelcoTransmit[_TelcoTransmitsCount];

                    for (int i = 0; i < _TelcoTransmitsCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _TelcoTransmits[i] = new CTelcoTransmit();
                        if (!TelcoTransmits[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // The Skype sections reuse CVoipTransmit and CVoipReceive, yet each has its
                    // own count and array and is read before its matching Voip section.
                    _SkypeTransmitsCount = ReadElementCount(payload.Payload, ref Offset);
                    _SkypeTransmits = new CVoipTransmit[_SkypeTransmitsCount];

                    for (int i = 0; i < _SkypeTransmitsCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _SkypeTransmits[i] = new CVoipTransmit();
                        if (!SkypeTransmits[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // Same element type as the Skype section just read, but a separate count and
                    // array. Moving either section would hand each array the other's payloads.
                    _VoipTransmitsCount = ReadElementCount(payload.Payload, ref Offset);
                    _VoipTransmits = new CVoipTransmit[_VoipTransmitsCount];

                    for (int i = 0; i < _VoipTransmitsCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _VoipTransmits[i] = new CVoipTransmit();
                        if (!VoipTransmits[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // Counts are unsigned 32-bit values, so a negative count cannot occur. The
                    // upper bound comes from ReadElementCount.
                    _UsbTransmitsCount = ReadElementCount(payload.Payload, ref Offset);
                    _UsbTransmits = new CUsbTransmit[_UsbTransmitsCount];

                    for (int i = 0; i < _UsbTransmitsCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _UsbTransmits[i] = new CUsbTransmit();
                        // Here the property is TUsbTransmits, and the same rule as for Inputs
                        // applies: it has to expose the _UsbTransmits array built just above.
                        if (!TUsbTransmits[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // The count field and the array are set together, so right after the
                    // allocation the count always equals the new array's length.
                    _ProcBlocksCount = ReadElementCount(payload.Payload, ref Offset);
                    _ProcBlocks = new CProcBlock[_ProcBlocksCount];

                    for (int i = 0; i < _ProcBlocksCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _ProcBlocks[i] = new CProcBlock();
                        if (!ProcBlocks[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // Wire position maps directly to array index: the i-th nested payload in this
                    // section fills element i, so order within a section is kept as sent.
                    _FadersCount = ReadElementCount(payload.Payload, ref Offset);
                    _Faders = new CFader[_FadersCount];

                    for (int i = 0; i < _FadersCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _Faders[i] = new CFader();
                        if (!Faders[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // Parsed through TUsbReceives, which likewise has to expose _UsbReceives for
                    // element i to be the one just created.
                    _UsbReceivesCount = ReadElementCount(payload.Payload, ref Offset);
                    _UsbReceives = new CUsbReceive[_UsbReceivesCount];

                    for (int i = 0; i < _UsbReceivesCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _UsbReceives[i] = new CUsbReceive();
                        if (!TUsbReceives[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // Second of the sections that reuse the Voip element types; it is read before
                    // VoipReceives.
                    _SkypeReceivesCount = ReadElementCount(payload.Payload, ref Offset);
                    _SkypeReceives = new CVoipReceive[_SkypeReceivesCount];

                    for (int i = 0; i < _SkypeReceivesCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _SkypeReceives[i] = new CVoipReceive();
                        if (!SkypeReceives[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _VoipReceivesCount = ReadElementCount(payload.Payload, ref Offset);
                    _VoipReceives = new CVoipReceive[_VoipReceivesCount];

                    for (int i = 0; i < _VoipReceivesCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _VoipReceives[i] = new CVoipReceive();
                        if (!VoipReceives[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _SpeakerOutputCount = ReadElementCount(payload.Payload, ref Offset);
                    _SpeakerOutput = new CSpeakerOutput[_SpeakerOutputCount];

                    for (int i = 0; i < _SpeakerOutputCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _SpeakerOutput[i] = new CSpeakerOutput();
                        if (!SpeakerOutput[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // Field names and element type names differ in several sections; here
                    // BeamFormingMicrophones holds CBMA2Microphone. The element type decides how
                    // each nested payload is parsed.
                    _BeamFormingMicrophonesCount = ReadElementCount(payload.Payload, ref Offset);
                    _BeamFormingMicrophones = new CBMA2Microphone[_BeamFormingMicrophonesCount];

                    for (int i = 0; i < _BeamFormingMicrophonesCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _BeamFormingMicrophones[i] = new CBMA2Microphone();
                        if (!BeamFormingMicrophones[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _GatingGroupPropsObjsCount = ReadElementCount(payload.Payload, ref Offset);
                    _GatingGroupPropsObjs = new CGatingGroupProps[_GatingGroupPropsObjsCount];

                    for (int i = 0; i < _GatingGroupPropsObjsCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _GatingGroupPropsObjs[i] = new CGatingGroupProps();
                        if (!GatingGroupPropsObjs[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // A throw from inside an element's SetPayloadData, unlike a false return,
                    // lands in the catch below and ends the whole load at this point.
                    _CrosspointsCount = ReadElementCount(payload.Payload, ref Offset);
                    _Crosspoints = new CCrosspoint[_CrosspointsCount];

                    for (int i = 0; i < _CrosspointsCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _Crosspoints[i] = new CCrosspoint();
                        if (!Crosspoints[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // Last counted section before the location payload. A section added between
                    // here and LocationID would shift where the location payload is read from.
                    _BasicMicrophonesCount = ReadElementCount(payload.Payload, ref Offset);
                    _BasicMicrophones = new CBasicMicrophone[_BasicMicrophonesCount];

                    for (int i = 0; i < _BasicMicrophonesCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _BasicMicrophones[i] = new CBasicMicrophone();
                        if (!BasicMicrophones[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // The only nested payload after the header with no count in front of it. It is
                    // read even in copy mode, so the DanteInput count that follows is found at the
                    // right place.
                    SPayload _LocationID = ByteArrayToPayload(payload.Payload, ref Offset);
                    if (!isCopy)
                    {
                        // Updates the existing LocationID object in place instead of creating one.
                        // Because this branch runs only when isCopy is false, the isCopy passed
                        // here is always false.
                        LocationID.SetPayloadData(_LocationID, isCopy, sendNotifications);
                    }

                    // Counted sections resume right after the location payload.
                    _DanteInputCount = ReadElementCount(payload.Payload, ref Offset);
                    _DanteInput = new CDanteInput[_DanteInputCount];

                    for (int i = 0; i < _DanteInputCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _DanteInput[i] = new CDanteInput();
                        if (!DanteInput[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // Worked bound: with 10 bytes left after this count, a count of 11 throws
                    // before allocation. A count of 10 passes, and each of the ten nested reads
                    // must still find its own bytes.
                    _AECRefsCount = ReadElementCount(payload.Payload, ref Offset);
                    _AECRefs = new COutputRef[_AECRefsCount];

                    for (int i = 0; i < _AECRefsCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _AECRefs[i] = new COutputRef();
                        if (!AECRefs[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _EventActionsCount = ReadElementCount(payload.Payload, ref Offset);
                    _EventActions = new CEventAction[_EventActionsCount];

                    for (int i = 0; i < _EventActionsCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _EventActions[i] = new CEventAction();
                        if (!EventActions[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _OutputGRsCount = ReadElementCount(payload.Payload, ref Offset);
                    _OutputGRs = new COutputGR[_OutputGRsCount];

                    for (int i = 0; i < _OutputGRsCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _OutputGRs[i] = new COutputGR();
                        if (!OutputGRs[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // Elements here also receive sendNotifications, so in a quiet load they get
                    // false too. What they do with it is up to each element type.
                    _ConvergeMatrixEventsCount = ReadElementCount(payload.Payload, ref Offset);
                    _ConvergeMatrixEvents = new CConvergeMatrixEvent[_ConvergeMatrixEventsCount];

                    for (int i = 0; i < _ConvergeMatrixEventsCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _ConvergeMatrixEvents[i] = new CConvergeMatrixEvent();
                        if (!ConvergeMatrixEvents[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _DanteOutputCount = ReadElementCount(payload.Payload, ref Offset);
                    _DanteOutput = new CDanteOutput[_DanteOutputCount];

                    for (int i = 0; i < _DanteOutputCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _DanteOutput[i] = new CDanteOutput();
                        if (!DanteOutput[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _StandardMicrophoneCount = ReadElementCount(payload.Payload, ref Offset);
                    _StandardMicrophone = new CStandardMicrophone[_StandardMicrophoneCount];

                    for (int i = 0; i < _StandardMicrophoneCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _StandardMicrophone[i] = new CStandardMicrophone();
                        if (!StandardMicrophone[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // Two adjacent sections with their own element types, COutputRefCustomProps
                    // and then COutputRefProps. Swapping their order would hand each type the
                    // other's payloads.
                    _OutputRefCustomPropsArrayCount = ReadElementCount(payload.Payload, ref Offset);
                    _OutputRefCustomPropsArray = new COutputRefCustomProps[_OutputRefCustomPropsArrayCount];

                    for (int i = 0; i < _OutputRefCustomPropsArrayCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _OutputRefCustomPropsArray[i] = new COutputRefCustomProps();
                        if (!OutputRefCustomPropsArray[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _OutputRefPropsArrayCount = ReadElementCount(payload.Payload, ref Offset);
                    _OutputRefPropsArray = new COutputRefProps[_OutputRefPropsArrayCount];

                    for (int i = 0; i < _OutputRefPropsArrayCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _OutputRefPropsArray[i] = new COutputRefProps();
                        if (!OutputRefPropsArray[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _DialogMicrophonesCount = ReadElementCount(payload.Payload, ref Offset);
                    _DialogMicrophones = new CD20Microphone[_DialogMicrophonesCount];

                    for (int i = 0; i < _DialogMicrophonesCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _DialogMicrophones[i] = new CD20Microphone();
                        if (!DialogMicrophones[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // The Exp sections use CUsbReceiveExp and CUsbTransmitExp and are separate
                    // from the UsbReceives and UsbTransmits sections read earlier.
                    _UsbReceiveExpsCount = ReadElementCount(payload.Payload, ref Offset);
                    _UsbReceiveExps = new CUsbReceiveExp[_UsbReceiveExpsCount];

                    for (int i = 0; i < _UsbReceiveExpsCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _UsbReceiveExps[i] = new CUsbReceiveExp();
                        if (!UsbReceiveExps[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _UsbTransmitExpsCount = ReadElementCount(payload.Payload, ref Offset);
                    _UsbTransmitExps = new CUsbTransmitExp[_UsbTransmitExpsCount];

                    for (int i = 0; i < _UsbTransmitExpsCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _UsbTransmitExps[i] = new CUsbTransmitExp();
                        if (!UsbTransmitExps[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // A run of Huddle sections starts here, with the two Bluetooth sections placed
                    // before HuddleProcBlocks. They form one flat sequence, and none is nested
                    // inside another.
                    _HuddleAuxReceivesCount = ReadElementCount(payload.Payload, ref Offset);
                    _HuddleAuxReceives = new CAuxReceive[_HuddleAuxReceivesCount];

                    for (int i = 0; i < _HuddleAuxReceivesCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _HuddleAuxReceives[i] = new CAuxReceive();
                        if (!HuddleAuxReceives[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _HuddleAuxTransmitsCount = ReadElementCount(payload.Payload, ref Offset);
                    _HuddleAuxTransmits = new CAuxTransmit[_HuddleAuxTransmitsCount];

                    for (int i = 0; i < _HuddleAuxTransmitsCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _HuddleAuxTransmits[i] = new CAuxTransmit();
                        if (!HuddleAuxTransmits[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _HuddleMicrophonesCount = ReadElementCount(payload.Payload, ref Offset);
                    _HuddleMicrophones = new CHuddleMicrophone[_HuddleMicrophonesCount];

                    for (int i = 0; i < _HuddleMicrophonesCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _HuddleMicrophones[i] = new CHuddleMicrophone();
                        if (!HuddleMicrophones[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _HuddleOutputsCount = ReadElementCount(payload.Payload, ref Offset);
                    _HuddleOutputs = new CHuddleOutput[_HuddleOutputsCount];

                    for (int i = 0; i < _HuddleOutputsCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _HuddleOutputs[i] = new CHuddleOutput();
                        if (!HuddleOutputs[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _HuddleLineInputsCount = ReadElementCount(payload.Payload, ref Offset);
                    _HuddleLineInputs = new CHuddleLineInput[_HuddleLineInputsCount];

                    for (int i = 0; i < _HuddleLineInputsCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _HuddleLineInputs[i] = new CHuddleLineInput();
                        if (!HuddleLineInputs[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _HuddleSpeakerOutputsCount = ReadElementCount(payload.Payload, ref Offset);
                    _HuddleSpeakerOutputs = new CHuddleSpeakerOutput[_HuddleSpeakerOutputsCount];

                    for (int i = 0; i < _HuddleSpeakerOutputsCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _HuddleSpeakerOutputs[i] = new CHuddleSpeakerOutput();
                        if (!HuddleSpeakerOutputs[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _BluetoothReceivesCount = ReadElementCount(payload.Payload, ref Offset);
                    _BluetoothReceives = new CBluetoothReceive[_BluetoothReceivesCount];

                    for (int i = 0; i < _BluetoothReceivesCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _BluetoothReceives[i] = new CBluetoothReceive();
                        // Parsed through TBluetoothReceives; as with the other properties, it has
                        // to expose _BluetoothReceives. The transmit section below relies on
                        // TBluetoothTransmits in the same way.
                        if (!TBluetoothReceives[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _BluetoothTransmitsCount = ReadElementCount(payload.Payload, ref Offset);
                    _BluetoothTransmits = new CBluetoothTransmit[_BluetoothTransmitsCount];

                    for (int i = 0; i < _BluetoothTransmitsCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _BluetoothTransmits[i] = new CBluetoothTransmit();
                        if (!TBluetoothTransmits[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _HuddleProcBlocksCount = ReadElementCount(payload.Payload, ref Offset);
                    _HuddleProcBlocks = new CHuddleProcBlock[_HuddleProcBlocksCount];

                    for (int i = 0; i < _HuddleProcBlocksCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _HuddleProcBlocks[i] = new CHuddleProcBlock();
                        if (!HuddleProcBlocks[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // The CT, CTH and CT2 microphone and speaker sections are interleaved with the
                    // two mixer sections rather than grouped. That interleaving is the byte order
                    // and has to be kept.
                    _CTBeamformingMicrophonesCount = ReadElementCount(payload.Payload, ref Offset);
                    _CTBeamformingMicrophones = new CBMACTMicrophone[_CTBeamformingMicrophonesCount];

                    for (int i = 0; i < _CTBeamformingMicrophonesCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _CTBeamformingMicrophones[i] = new CBMACTMicrophone();
                        if (!CTBeamformingMicrophones[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _MixerBlockCount = ReadElementCount(payload.Payload, ref Offset);
                    _MixerBlock = new CMixerBlock[_MixerBlockCount];

                    for (int i = 0; i < _MixerBlockCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _MixerBlock[i] = new CMixerBlock();
                        if (!MixerBlock[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _CTSpeakerOutputCount = ReadElementCount(payload.Payload, ref Offset);
                    _CTSpeakerOutput = new CBMACTSpeakerOutput[_CTSpeakerOutputCount];

                    for (int i = 0; i < _CTSpeakerOutputCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _CTSpeakerOutput[i] = new CBMACTSpeakerOutput();
                        if (!CTSpeakerOutput[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _MixerBlockGroupCount = ReadElementCount(payload.Payload, ref Offset);
                    _MixerBlockGroup = new CMixerBlockGroup[_MixerBlockGroupCount];

                    for (int i = 0; i < _MixerBlockGroupCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _MixerBlockGroup[i] = new CMixerBlockGroup();
                        if (!MixerBlockGroup[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _CTHBeamformingMicrophonesCount = ReadElementCount(payload.Payload, ref Offset);
                    _CTHBeamformingMicrophones = new CBMACTHMicrophone[_CTHBeamformingMicrophonesCount];

                    for (int i = 0; i < _CTHBeamformingMicrophonesCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _CTHBeamformingMicrophones[i] = new CBMACTHMicrophone();
                        if (!CTHBeamformingMicrophones[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _CTHSpeakerOutputCount = ReadElementCount(payload.Payload, ref Offset);
                    _CTHSpeakerOutput = new CBMACTHSpeakerOutput[_CTHSpeakerOutputCount];

                    for (int i = 0; i < _CTHSpeakerOutputCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _CTHSpeakerOutput[i] = new CBMACTHSpeakerOutput();
                        if (!CTHSpeakerOutput[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // This CT2 field holds CBMA360Microphone elements, and the speaker section
                    // after it holds CBMA360SpeakerOutput.
                    _CT2BeamFormingMicrophoneCount = ReadElementCount(payload.Payload, ref Offset);
                    _CT2BeamFormingMicrophone = new CBMA360Microphone[_CT2BeamFormingMicrophoneCount];

                    for (int i = 0; i < _CT2BeamFormingMicrophoneCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _CT2BeamFormingMicrophone[i] = new CBMA360Microphone();
                        if (!CT2BeamFormingMicrophone[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _CT2SpeakerOutputCount = ReadElementCount(payload.Payload, ref Offset);
                    _CT2SpeakerOutput = new CBMA360SpeakerOutput[_CT2SpeakerOutputCount];

                    for (int i = 0; i < _CT2SpeakerOutputCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _CT2SpeakerOutput[i] = new CBMA360SpeakerOutput();
                        if (!CT2SpeakerOutput[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _VoiceLiftsCount = ReadElementCount(payload.Payload, ref Offset);
                    _VoiceLifts = new CVoiceLift[_VoiceLiftsCount];

                    for (int i = 0; i < _VoiceLiftsCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _VoiceLifts[i] = new CVoiceLift();
                        if (!VoiceLifts[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // Each TruthConfig element parses its own nested payload like any other
                    // section. Its result counts toward this call's result in the same way.
                    _TruthConfigCount = ReadElementCount(payload.Payload, ref Offset);
                    _TruthConfig = new CTruthConfig[_TruthConfigCount];

                    for (int i = 0; i < _TruthConfigCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _TruthConfig[i] = new CTruthConfig();
                        if (!TruthConfig[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _Dialog360MicrophoneCount = ReadElementCount(payload.Payload, ref Offset);
                    _Dialog360Microphone = new CDialog360Microphone[_Dialog360MicrophoneCount];

                    for (int i = 0; i < _Dialog360MicrophoneCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _Dialog360Microphone[i] = new CDialog360Microphone();
                        if (!Dialog360Microphone[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    _Dialog360SpeakerOutputCount = ReadElementCount(payload.Payload, ref Offset);
                    _Dialog360SpeakerOutput = new CDialog360SpeakerOutput[_Dialog360SpeakerOutputCount];

                    for (int i = 0; i < _Dialog360SpeakerOutputCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _Dialog360SpeakerOutput[i] = new CDialog360SpeakerOutput();
                        if (!Dialog360SpeakerOutput[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

                    // Last section read. Bytes after the final camera preset are neither read nor
                    // checked, so extra data at the end does not change the result.
                    _CameraPresetCount = ReadElementCount(payload.Payload, ref Offset);
                    _CameraPreset = new CCameraPreset[_CameraPresetCount];

                    for (int i = 0; i < _CameraPresetCount; i++)
                    {
                        SPayload vPayload = ByteArrayToPayload(payload.Payload, ref Offset);
                        _CameraPreset[i] = new CCameraPreset();
                        if (!CameraPreset[i].SetPayloadData(vPayload, isCopy, sendNotifications))
                        {
                            Result = false;
                            continue;
                        }
                    }

		    // Reached only when every section read without throwing. On an exception the catch
		    // returns false without running this block, so _SendNotification keeps the value set
		    // at the start.
		    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // Raises one summary event for the whole load after the flag is back on.
                        // When notifications were left on throughout, this does not run.
                        OnPropertyChanged("Config");
                    }
                }
                catch
                {
                    // Covers index errors, the FormatException from ReadElementCount and any
                    // exception thrown by an element. Arrays already replaced keep their new
                    // contents.
                    Result = false;
                }
            }
            else
            {
                // Wrong payload type: Offset was never used and no field changed.
                Result = false;
            }

            // True only if no step above cleared it.
            return Result;
        }

        /// <summary>
        /// Reads a section's 4-byte count at offset and advances offset past it. It then refuses
        /// any count larger than the bytes remaining. The check assumes at least one byte per
        /// element, so it caps allocation size rather than proving the elements fit; a short
        /// element is still caught by the nested read that follows.
        /// </summary>
        private static uint ReadElementCount(byte[] data, ref uint offset)
        {
            // Uses the same byte order as the ID. BitConverter throws an argument exception if
            // fewer than four bytes remain, before the bound check runs.
            uint count = BitConverter.ToUInt32(data, (int)offset);
            // Advanced before the check, so the comparison measures only the bytes after the count
            // itself.
            offset += 4;
            // The int length minus the uint offset is computed as a long, so there is no unsigned
            // wraparound. Example: a 100-byte buffer with the count at 60 leaves offset 64 and 36
            // bytes, so a count of 36 passes and 37 throws.
            if (count > data.Length - offset)
            {
                // Thrown rather than returned, so SetPayloadData's catch handles it like any other
                // read failure and returns false.
                throw new FormatException("Element count exceeds the remaining payload length.");
            }
            return count;
        }
    }
}
