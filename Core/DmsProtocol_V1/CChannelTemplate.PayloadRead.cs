/*
 * Rebuilds a channel template from a binary payload and returns whether every part loaded.
 * SetPayloadData checks the payload type, then moves one read cursor through the buffer in this
 * order: the name and description as nested payloads read by C1Packet.ByteArrayToPayload, then a
 * 16-bit RoutableType, then a fixed sequence of lists. Each list is a 32-bit element count
 * followed by that many nested payloads, each handed to a new child object's own SetPayloadData.
 * EnsureCountFits bounds every count against the bytes still left before its array is allocated.
 * The order of reads is the byte layout itself, so sections cannot be reordered independently of
 * how the payload was built.
 */
using PelreTix;
using System;
using System.ComponentModel;
using System.Text;
using DmsProtocol_V1;

namespace DmsProtocol_V1
{
	public partial class CChannelTemplate : IRRoomRObj, INotifyPropertyChanged
	{
		#region Functions

		/// <summary>
		/// Throws FormatException when a decoded element count cannot fit in the bytes left after
		/// index, so a corrupt count fails before an oversized array is allocated. The test allows
		/// at most one element per remaining byte. buffer.Length minus the uint index is computed
		/// as long, so an index past the end gives a negative remaining instead of wrapping, and
		/// that also throws. Example: a 100-byte buffer with index 60 leaves 40, so a count of 40
		/// passes and 41 throws.
		/// </summary>
		private static void EnsureCountFits(long count, byte[] buffer, uint index)
		{
			long remaining = buffer.Length - index;
			// The uint counts passed from SetPayloadData are never negative, so for them only the
			// remaining-length tests can fire.
			if (count < 0 || remaining < 0 || count > remaining)
				throw new FormatException("Element count exceeds the remaining payload length.");
		}

		/// <summary>
		/// Returns true only when the type matches and every child loader reports success. Any
		/// exception, including the FormatException from EnsureCountFits, is caught and becomes
		/// false. Fields assigned before a failure keep their new values. Nothing is rolled back.
		/// isCopy keeps the current Name and is forwarded to every child. Passing sendNotifications
		/// as false mutes _SendNotification for the duration of the load.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool ok = true;

			// Any other payload type returns false at once without reading the buffer or changing
			// the object.
			if (payload.Header.PayloadType == 1159)
			{
				try
				{
					// Muting happens inside the try so the catch can restore the flag. When
					// sendNotifications is true the flag is not touched at all.
					if (!sendNotifications)
						_SendNotification = false;

					// This is the single cursor for every read below. ByteArrayToPayload advances
					// it through ref, and the fixed-width reads advance it by hand, so each field
					// starts exactly where the previous one ended.
					uint index = 0;

					C1Packet.SPayload tempPayload;

					// The first nested payload holds the name as UTF-8 bytes. It is consumed even
					// when isCopy is set, so the cursor still lands on the description.
					tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

					// For a copy, the object keeps its existing Name and the decoded bytes are
					// discarded.
					if (!isCopy)
						Name = Encoding.UTF8.GetString(tempPayload.Payload);

					// Description is overwritten whether or not isCopy is set. Only Name is spared
					// on a copy.
					tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

					Description = Encoding.UTF8.GetString(tempPayload.Payload);

					// These bytes are read from the outer buffer at the cursor, not from a nested
					// payload, and BitConverter uses the machine's byte order. With fewer than two
					// bytes left it throws, and the catch turns that into a false result.
					RoutableType = BitConverter.ToUInt16(payload.Payload, (int)index);
					index += 2; // advance past RoutableType

					// This is the first counted list. Example: with the cursor at 10 and a stored
					// value of 3, the cursor moves to 14. EnsureCountFits then checks 3 against
					// Length minus 14, and three nested payloads are read in turn from there.
					_MicrophoneCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _MicrophoneCount
					// The check runs after the +4, so the count's own four bytes are not treated
					// as room for elements.
					EnsureCountFits(_MicrophoneCount, payload.Payload, index);


					// A zero count yields an empty array and skips the loop, so the next count is
					// read directly after this one.
					_Microphone = new CMicrophone[_MicrophoneCount];

					for (int i = 0; i < _MicrophoneCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						// Each slot gets a new object that loads itself from only the tempPayload
						// returned for it, with the same isCopy and sendNotifications flags. It
						// never sees the outer buffer or the cursor.
						Microphone[i] = new CMicrophone();

						// A child returning false ends only this loop. Slots after it are not
						// assigned here, reading goes on with the next count at the current
						// cursor, and ok stays false until the method returns.
						if(!Microphone[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					// Each count sits immediately after the last nested payload of the previous
					// list. A list that consumes more or fewer bytes therefore moves the position
					// of every field after it.
					_OutputCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _OutputCount
					EnsureCountFits(_OutputCount, payload.Payload, index);


					_Output = new COutput[_OutputCount];

					for (int i = 0; i < _OutputCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						Output[i] = new COutput();

						if(!Output[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					// The loop compares an int counter with a uint count, so both are widened to
					// long. EnsureCountFits already keeps the count no larger than the buffer
					// length, so the counter cannot overflow.
					_TelcoReceiveCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _TelcoReceiveCount
					EnsureCountFits(_TelcoReceiveCount, payload.Payload, index);


					_TelcoReceive = new CTelcoReceive[_TelcoReceiveCount];

					for (int i = 0; i < _TelcoReceiveCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						TelcoReceive[i] = new CTelcoReceive();

						if(!TelcoReceive[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_TelcoTransmitCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _TelcoTransmitCount
					EnsureCountFits(_TelcoTransmitCount, payload.Payload, index);


					_TelcoTransmit = new CTelcoTransmit[_TelcoTransmitCount];

					for (int i = 0; i < _TelcoTransmitCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						TelcoTransmit[i] = new CTelcoTransmit();

						if(!TelcoTransmit[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					// Every section repeats the same four steps: read the count, advance four
					// bytes, check the count, then allocate and fill the array. A new section has
					// to be inserted at its exact byte position with all four steps.
					_VoipTransmitCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _VoipTransmitCount
					EnsureCountFits(_VoipTransmitCount, payload.Payload, index);


					_VoipTransmit = new CVoipTransmit[_VoipTransmitCount];

					for (int i = 0; i < _VoipTransmitCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						VoipTransmit[i] = new CVoipTransmit();

						if(!VoipTransmit[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_UsbTransmitCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _UsbTransmitCount
					EnsureCountFits(_UsbTransmitCount, payload.Payload, index);


					_UsbTransmit = new CUsbTransmit[_UsbTransmitCount];

					for (int i = 0; i < _UsbTransmitCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						UsbTransmit[i] = new CUsbTransmit();

						if(!UsbTransmit[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_ProcBlockCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _ProcBlockCount
					EnsureCountFits(_ProcBlockCount, payload.Payload, index);


					_ProcBlock = new CProcBlock[_ProcBlockCount];

					for (int i = 0; i < _ProcBlockCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						ProcBlock[i] = new CProcBlock();

						if(!ProcBlock[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					// A child's SetPayloadData that throws, instead of returning false, skips all
					// later sections and lands in the catch below.
					_FaderCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _FaderCount
					EnsureCountFits(_FaderCount, payload.Payload, index);


					_Fader = new CFader[_FaderCount];

					for (int i = 0; i < _FaderCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						Fader[i] = new CFader();

						if(!Fader[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_UsbReceiveCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _UsbReceiveCount
					EnsureCountFits(_UsbReceiveCount, payload.Payload, index);


					_UsbReceive = new CUsbReceive[_UsbReceiveCount];

					for (int i = 0; i < _UsbReceiveCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						UsbReceive[i] = new CUsbReceive();

						if(!UsbReceive[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_VoipReceiveCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _VoipReceiveCount
					EnsureCountFits(_VoipReceiveCount, payload.Payload, index);


					_VoipReceive = new CVoipReceive[_VoipReceiveCount];

					for (int i = 0; i < _VoipReceiveCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						VoipReceive[i] = new CVoipReceive();

						if(!VoipReceive[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_SpeakerOutputCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _SpeakerOutputCount
					EnsureCountFits(_SpeakerOutputCount, payload.Payload, index);


					_SpeakerOutput = new CSpeakerOutput[_SpeakerOutputCount];

					for (int i = 0; i < _SpeakerOutputCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						SpeakerOutput[i] = new CSpeakerOutput();

						if(!SpeakerOutput[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_BeamFormingMicrophoneCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _BeamFormingMicrophoneCount
					EnsureCountFits(_BeamFormingMicrophoneCount, payload.Payload, index);


					// The element type built for each section must be the one whose SetPayloadData
					// understands that section's nested payloads. Here that is CBMA2Microphone for
					// the BeamFormingMicrophone list.
					_BeamFormingMicrophone = new CBMA2Microphone[_BeamFormingMicrophoneCount];

					for (int i = 0; i < _BeamFormingMicrophoneCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						BeamFormingMicrophone[i] = new CBMA2Microphone();

						if(!BeamFormingMicrophone[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_DialogMicrophoneCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _DialogMicrophoneCount
					EnsureCountFits(_DialogMicrophoneCount, payload.Payload, index);


					_DialogMicrophone = new CD20Microphone[_DialogMicrophoneCount];

					for (int i = 0; i < _DialogMicrophoneCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						DialogMicrophone[i] = new CD20Microphone();

						if(!DialogMicrophone[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_UsbReceiveExpCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _UsbReceiveExpCount
					EnsureCountFits(_UsbReceiveExpCount, payload.Payload, index);


					_UsbReceiveExp = new CUsbReceiveExp[_UsbReceiveExpCount];

					for (int i = 0; i < _UsbReceiveExpCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						UsbReceiveExp[i] = new CUsbReceiveExp();

						if(!UsbReceiveExp[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_UsbTransmitExpCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _UsbTransmitExpCount
					EnsureCountFits(_UsbTransmitExpCount, payload.Payload, index);


					_UsbTransmitExp = new CUsbTransmitExp[_UsbTransmitExpCount];

					for (int i = 0; i < _UsbTransmitExpCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						UsbTransmitExp[i] = new CUsbTransmitExp();

						if(!UsbTransmitExp[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					// The count fields are set before their arrays are filled. After a failed
					// child load, a count can be larger than the number of slots actually
					// assigned.
					_HuddleAuxReceiveCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _HuddleAuxReceiveCount
					EnsureCountFits(_HuddleAuxReceiveCount, payload.Payload, index);


					_HuddleAuxReceive = new CAuxReceive[_HuddleAuxReceiveCount];

					for (int i = 0; i < _HuddleAuxReceiveCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						HuddleAuxReceive[i] = new CAuxReceive();

						if(!HuddleAuxReceive[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_HuddleAuxTransmitCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _HuddleAuxTransmitCount
					EnsureCountFits(_HuddleAuxTransmitCount, payload.Payload, index);


					_HuddleAuxTransmit = new CAuxTransmit[_HuddleAuxTransmitCount];

					for (int i = 0; i < _HuddleAuxTransmitCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						HuddleAuxTransmit[i] = new CAuxTransmit();

						if(!HuddleAuxTransmit[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_BluetoothReceiveCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _BluetoothReceiveCount
					EnsureCountFits(_BluetoothReceiveCount, payload.Payload, index);


					_BluetoothReceive = new CBluetoothReceive[_BluetoothReceiveCount];

					for (int i = 0; i < _BluetoothReceiveCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						BluetoothReceive[i] = new CBluetoothReceive();

						if(!BluetoothReceive[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_BluetoothTransmitCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _BluetoothTransmitCount
					EnsureCountFits(_BluetoothTransmitCount, payload.Payload, index);


					_BluetoothTransmit = new CBluetoothTransmit[_BluetoothTransmitCount];

					for (int i = 0; i < _BluetoothTransmitCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						BluetoothTransmit[i] = new CBluetoothTransmit();

						if(!BluetoothTransmit[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_HuddleLineInputCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _HuddleLineInputCount
					EnsureCountFits(_HuddleLineInputCount, payload.Payload, index);


					_HuddleLineInput = new CHuddleLineInput[_HuddleLineInputCount];

					for (int i = 0; i < _HuddleLineInputCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						HuddleLineInput[i] = new CHuddleLineInput();

						if(!HuddleLineInput[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					// The cursor is never reset between sections. If a nested read leaves it short
					// or past the end, the next BitConverter read throws, and the catch turns that
					// into a false result.
					_HuddleMicrophoneCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _HuddleMicrophoneCount
					EnsureCountFits(_HuddleMicrophoneCount, payload.Payload, index);


					_HuddleMicrophone = new CHuddleMicrophone[_HuddleMicrophoneCount];

					for (int i = 0; i < _HuddleMicrophoneCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						HuddleMicrophone[i] = new CHuddleMicrophone();

						if(!HuddleMicrophone[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_HuddleOutputCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _HuddleOutputCount
					EnsureCountFits(_HuddleOutputCount, payload.Payload, index);


					_HuddleOutput = new CHuddleOutput[_HuddleOutputCount];

					for (int i = 0; i < _HuddleOutputCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						HuddleOutput[i] = new CHuddleOutput();

						if(!HuddleOutput[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_HuddleProcBlockCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _HuddleProcBlockCount
					EnsureCountFits(_HuddleProcBlockCount, payload.Payload, index);


					_HuddleProcBlock = new CHuddleProcBlock[_HuddleProcBlockCount];

					for (int i = 0; i < _HuddleProcBlockCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						HuddleProcBlock[i] = new CHuddleProcBlock();

						if(!HuddleProcBlock[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_HuddleSpeakerOutputCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _HuddleSpeakerOutputCount
					EnsureCountFits(_HuddleSpeakerOutputCount, payload.Payload, index);


					_HuddleSpeakerOutput = new CHuddleSpeakerOutput[_HuddleSpeakerOutputCount];

					for (int i = 0; i < _HuddleSpeakerOutputCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						HuddleSpeakerOutput[i] = new CHuddleSpeakerOutput();

						if(!HuddleSpeakerOutput[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_StandardMicrophoneCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _StandardMicrophoneCount
					EnsureCountFits(_StandardMicrophoneCount, payload.Payload, index);


					_StandardMicrophone = new CStandardMicrophone[_StandardMicrophoneCount];

					for (int i = 0; i < _StandardMicrophoneCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						StandardMicrophone[i] = new CStandardMicrophone();

						if(!StandardMicrophone[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_CTBeamFormingMicrophoneCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _CTBeamFormingMicrophoneCount
					EnsureCountFits(_CTBeamFormingMicrophoneCount, payload.Payload, index);


					// As with the other sections, this count is checked against the whole tail of
					// the outer buffer, not against what later sections still need. A count can
					// pass here and the buffer can still run out partway through the loop.
					_CTBeamFormingMicrophone = new CBMACTMicrophone[_CTBeamFormingMicrophoneCount];

					for (int i = 0; i < _CTBeamFormingMicrophoneCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						CTBeamFormingMicrophone[i] = new CBMACTMicrophone();

						if(!CTBeamFormingMicrophone[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_CTSpeakerOutputCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _CTSpeakerOutputCount
					EnsureCountFits(_CTSpeakerOutputCount, payload.Payload, index);


					_CTSpeakerOutput = new CBMACTSpeakerOutput[_CTSpeakerOutputCount];

					for (int i = 0; i < _CTSpeakerOutputCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						CTSpeakerOutput[i] = new CBMACTSpeakerOutput();

						if(!CTSpeakerOutput[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_CTHBeamFormingMicrophoneCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _CTHBeamFormingMicrophoneCount
					EnsureCountFits(_CTHBeamFormingMicrophoneCount, payload.Payload, index);


					_CTHBeamFormingMicrophone = new CBMACTHMicrophone[_CTHBeamFormingMicrophoneCount];

					for (int i = 0; i < _CTHBeamFormingMicrophoneCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						CTHBeamFormingMicrophone[i] = new CBMACTHMicrophone();

						if(!CTHBeamFormingMicrophone[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_CTHSpeakerOutputCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _CTHSpeakerOutputCount
					EnsureCountFits(_CTHSpeakerOutputCount, payload.Payload, index);


					_CTHSpeakerOutput = new CBMACTHSpeakerOutput[_CTHSpeakerOutputCount];

					for (int i = 0; i < _CTHSpeakerOutputCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						CTHSpeakerOutput[i] = new CBMACTHSpeakerOutput();

						if(!CTHSpeakerOutput[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_CT2BeamFormingMicrophoneCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _CT2BeamFormingMicrophoneCount
					EnsureCountFits(_CT2BeamFormingMicrophoneCount, payload.Payload, index);


					_CT2BeamFormingMicrophone = new CBMA360Microphone[_CT2BeamFormingMicrophoneCount];

					for (int i = 0; i < _CT2BeamFormingMicrophoneCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						CT2BeamFormingMicrophone[i] = new CBMA360Microphone();

						if(!CT2BeamFormingMicrophone[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_CT2SpeakerOutputCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _CT2SpeakerOutputCount
					EnsureCountFits(_CT2SpeakerOutputCount, payload.Payload, index);


					_CT2SpeakerOutput = new CBMA360SpeakerOutput[_CT2SpeakerOutputCount];

					for (int i = 0; i < _CT2SpeakerOutputCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						CT2SpeakerOutput[i] = new CBMA360SpeakerOutput();

						if(!CT2SpeakerOutput[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_VoiceLiftCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _VoiceLiftCount
					EnsureCountFits(_VoiceLiftCount, payload.Payload, index);


					_VoiceLift = new CVoiceLift[_VoiceLiftCount];

					for (int i = 0; i < _VoiceLiftCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						VoiceLift[i] = new CVoiceLift();

						if(!VoiceLift[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					_Dialog360MicrophoneCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _Dialog360MicrophoneCount
					EnsureCountFits(_Dialog360MicrophoneCount, payload.Payload, index);


					_Dialog360Microphone = new CDialog360Microphone[_Dialog360MicrophoneCount];

					for (int i = 0; i < _Dialog360MicrophoneCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						Dialog360Microphone[i] = new CDialog360Microphone();

						if(!Dialog360Microphone[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					// This is the last list. Nothing checks that the cursor reached the end of the
					// buffer, so any bytes after the final nested payload are ignored.
					_Dialog360SpeakerOutputCount = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4; // advance past _Dialog360SpeakerOutputCount
					EnsureCountFits(_Dialog360SpeakerOutputCount, payload.Payload, index);


					_Dialog360SpeakerOutput = new CDialog360SpeakerOutput[_Dialog360SpeakerOutputCount];

					for (int i = 0; i < _Dialog360SpeakerOutputCount; i++)
					{
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

						Dialog360SpeakerOutput[i] = new CDialog360SpeakerOutput();

						if(!Dialog360SpeakerOutput[i].SetPayloadData(tempPayload, isCopy, sendNotifications)) {
							ok = false;
							break;
						}
					}


					// This is reached whenever no exception occurred, including when a child
					// returned false. It turns notifications back on and raises a single
					// ChannelTemplate change once the whole load is done.
					if (!sendNotifications) {
						_SendNotification = true;
						OnPropertyChanged("ChannelTemplate");
					}
				}
				catch
				{
					// Parsing stops at the first exception, whether from a short buffer, an
					// oversized count or a child loader. Fields and arrays assigned up to that
					// point keep their values.
					ok = false;
					// The mute is lifted on this path too, but no ChannelTemplate change is
					// raised.
					if (!sendNotifications)
						_SendNotification = true;
				}
			}
			else
			{
				// A mismatched payload type is reported only through the return value. No
				// exception is thrown.
				ok = false;
			}

			// A false result can mean a wrong type, an exception, or at least one child that
			// failed to load.
			return ok;
		}
		#endregion
	}
}
