/*
 * Flattens a CKernel object graph into one byte buffer held in a C1Packet.SPayload. It works in
 * two passes. The first pass asks each string field, each single child object and each element of
 * the 29 child arrays for its own payload and sums their Header.PayloadLength values. The second
 * pass allocates one buffer of exactly the summed size and copies every piece into it with a
 * running offset, writing each array as an Int32 count followed by its elements. Any exception
 * raised along the way turns into a false return instead of reaching the caller.
 */
using PelreTix;
using System;
using System.ComponentModel;

namespace DmsProtocol_V1
{
    public partial class CKernel : IRRoomRObj, INotifyPropertyChanged
    {
		/// <summary>
		/// Fills payload with this kernel's serialized form and returns true on success. It returns
		/// false if any exception is thrown, or if a beam-forming microphone element reports
		/// failure. Because it is virtual, a derived class can replace the whole layout.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			// Starts optimistic; only the catch block clears it, while the one early return inside
			// the loop bypasses it entirely.
			bool bResult = true;

			// Runs before the try so that the out parameter is assigned on every path, including
			// the early return and the catch. The two numeric arguments are passed through
			// unchanged and are not interpreted here.
			C1Packet.InitPayload(out payload, 1074, 10);
			// Everything from here to the final length calculation is guarded. A null array or
			// child field, or a copy that overruns the buffer, ends in the catch rather than
			// propagating.
			try
			{
				// The eight string fields are wrapped first because their payload lengths must be
				// known before the total buffer size can be computed.
				C1Packet.SPayload Payload_Kernel_mName, Payload_Kernel_mDate, Payload_Kernel_mStackName, Payload_Kernel_mSolutionName, Payload_Kernel_mDescription, Payload_Kernel_mAuthor, Payload_Kernel_mMajorVersion, Payload_Kernel_mMinorVersion;
				// Each string becomes its own sub-payload. Only its Header.PayloadLength and its
				// PayloadToByteArray bytes are used later, to size the buffer and to fill it.
				Payload_Kernel_mName = C1Packet.CreateStringPayload(this._Kernel.Name, 0);
				Payload_Kernel_mDate = C1Packet.CreateStringPayload(this._Kernel.Date, 0);
				Payload_Kernel_mStackName = C1Packet.CreateStringPayload(this._Kernel.StackName, 0);
				Payload_Kernel_mSolutionName = C1Packet.CreateStringPayload(this._Kernel.SolutionName, 0);
				Payload_Kernel_mDescription = C1Packet.CreateStringPayload(this._Kernel.Description, 0);
				Payload_Kernel_mAuthor = C1Packet.CreateStringPayload(this._Kernel.Author, 0);
				Payload_Kernel_mMajorVersion = C1Packet.CreateStringPayload(this._Kernel.MajorVersion, 0);
				Payload_Kernel_mMinorVersion = C1Packet.CreateStringPayload(this._Kernel.MinorVersion, 0);

				// First of 29 identical gather passes. Each pass creates one element payload per
				// array slot and accumulates their lengths, so the size sum and the write pass can
				// later both rely on these cached payloads instead of re-serializing the children.
				uint sBeamFormingMicrophonesPayloadsLength = 0;
				// The payload array is sized from the field's Length, not from the separate count
				// field, and the write loop later iterates over this same Length. If the field is
				// null, reading Length throws and the method returns false.
				C1Packet.SPayload[] Payload_ptr_BeamFormingMicrophones = new C1Packet.SPayload[this._BeamFormingMicrophones.Length];
				for (int i = 0; i < this._BeamFormingMicrophones.Length; i++)
				{
					// A false result from the element's GetPayloadData ends serialization with a
					// false return, as an exception does.
					if (!this._BeamFormingMicrophones[i].GetPayloadData(out Payload_ptr_BeamFormingMicrophones[i]))
						return false;
					// The running total is a uint in the default unchecked context, so an
					// extremely large sum would wrap rather than throw.
					sBeamFormingMicrophonesPayloadsLength += Payload_ptr_BeamFormingMicrophones[i].Header.PayloadLength;
				}

				// The order of these gather passes only decides which child is asked first. The
				// byte layout is fixed solely by the order of the write statements further down.
				uint sDevicesPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_Devices = new C1Packet.SPayload[this._Devices.Length];
				for (int i = 0; i < this._Devices.Length; i++)
				{
					this._Devices[i].GetPayloadData(out Payload_ptr_Devices[i]);
					sDevicesPayloadsLength += Payload_ptr_Devices[i].Header.PayloadLength;
				}

				C1Packet.SPayload Payload_mLocationID;
				// Single child objects like this one get no count prefix. Their payload bytes are
				// embedded directly at their fixed position in the sequence.
				this._LocationID.GetPayloadData(out Payload_mLocationID);

				uint sPhysicalRoomsPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_PhysicalRooms = new C1Packet.SPayload[this._PhysicalRooms.Length];
				for (int i = 0; i < this._PhysicalRooms.Length; i++)
				{
					this._PhysicalRooms[i].GetPayloadData(out Payload_ptr_PhysicalRooms[i]);
					sPhysicalRoomsPayloadsLength += Payload_ptr_PhysicalRooms[i].Header.PayloadLength;
				}

				C1Packet.SPayload Payload_mSystemRoom;
				// The system room payload is placed right after the physical-room elements in the
				// write pass, with no length or count marker of its own.
				this._SystemRoom.GetPayloadData(out Payload_mSystemRoom);

				uint sDanteBoxesPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_DanteBoxes = new C1Packet.SPayload[this._DanteBoxes.Length];
				for (int i = 0; i < this._DanteBoxes.Length; i++)
				{
					this._DanteBoxes[i].GetPayloadData(out Payload_ptr_DanteBoxes[i]);
					sDanteBoxesPayloadsLength += Payload_ptr_DanteBoxes[i].Header.PayloadLength;
				}

				uint sConnectorsInUseArrayPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_ConnectorsInUseArray = new C1Packet.SPayload[this._ConnectorsInUseArray.Length];
				for (int i = 0; i < this._ConnectorsInUseArray.Length; i++)
				{
					this._ConnectorsInUseArray[i].GetPayloadData(out Payload_ptr_ConnectorsInUseArray[i]);
					sConnectorsInUseArrayPayloadsLength += Payload_ptr_ConnectorsInUseArray[i].Header.PayloadLength;
				}

				uint sDevicePoolResourcesPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_DevicePoolResources = new C1Packet.SPayload[this._DevicePoolResources.Length];
				for (int i = 0; i < this._DevicePoolResources.Length; i++)
				{
					this._DevicePoolResources[i].GetPayloadData(out Payload_ptr_DevicePoolResources[i]);
					sDevicePoolResourcesPayloadsLength += Payload_ptr_DevicePoolResources[i].Header.PayloadLength;
				}

				uint sAllocatedConnectorsPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_AllocatedConnectors = new C1Packet.SPayload[this._AllocatedConnectors.Length];
				for (int i = 0; i < this._AllocatedConnectors.Length; i++)
				{
					this._AllocatedConnectors[i].GetPayloadData(out Payload_ptr_AllocatedConnectors[i]);
					sAllocatedConnectorsPayloadsLength += Payload_ptr_AllocatedConnectors[i].Header.PayloadLength;
				}

				uint sPLinkDeviceAllocationsPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_PLinkDeviceAllocations = new C1Packet.SPayload[this._PLinkDeviceAllocations.Length];
				for (int i = 0; i < this._PLinkDeviceAllocations.Length; i++)
				{
					this._PLinkDeviceAllocations[i].GetPayloadData(out Payload_ptr_PLinkDeviceAllocations[i]);
					sPLinkDeviceAllocationsPayloadsLength += Payload_ptr_PLinkDeviceAllocations[i].Header.PayloadLength;
				}

				uint sGPIOPinsPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_GPIOPins = new C1Packet.SPayload[this._GPIOPins.Length];
				for (int i = 0; i < this._GPIOPins.Length; i++)
				{
					this._GPIOPins[i].GetPayloadData(out Payload_ptr_GPIOPins[i]);
					sGPIOPinsPayloadsLength += Payload_ptr_GPIOPins[i].Header.PayloadLength;
				}

				uint sKernelRoomChannelsPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_KernelRoomChannels = new C1Packet.SPayload[this._KernelRoomChannels.Length];
				for (int i = 0; i < this._KernelRoomChannels.Length; i++)
				{
					this._KernelRoomChannels[i].GetPayloadData(out Payload_ptr_KernelRoomChannels[i]);
					sKernelRoomChannelsPayloadsLength += Payload_ptr_KernelRoomChannels[i].Header.PayloadLength;
				}

				C1Packet.SPayload Payload_mStackSettingsObj;
				// The stack settings payload is written between the kernel-room-channel elements
				// and the controller-allocation count.
				this._StackSettingsObj.GetPayloadData(out Payload_mStackSettingsObj);

				// From here through the Bluetooth array, fifteen consecutive arrays each
				// contribute one Int32 count slot to the fixed part of the size formula.
				uint sControllerAllocationObjArrayPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_ControllerAllocationObjArray = new C1Packet.SPayload[this._ControllerAllocationObjArray.Length];
				for (int i = 0; i < this._ControllerAllocationObjArray.Length; i++)
				{
					this._ControllerAllocationObjArray[i].GetPayloadData(out Payload_ptr_ControllerAllocationObjArray[i]);
					sControllerAllocationObjArrayPayloadsLength += Payload_ptr_ControllerAllocationObjArray[i].Header.PayloadLength;
				}

				uint sDeviceCardPairArrayPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_DeviceCardPairArray = new C1Packet.SPayload[this._DeviceCardPairArray.Length];
				for (int i = 0; i < this._DeviceCardPairArray.Length; i++)
				{
					this._DeviceCardPairArray[i].GetPayloadData(out Payload_ptr_DeviceCardPairArray[i]);
					sDeviceCardPairArrayPayloadsLength += Payload_ptr_DeviceCardPairArray[i].Header.PayloadLength;
				}

				uint sDevCardArrayPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_DevCardArray = new C1Packet.SPayload[this._DevCardArray.Length];
				for (int i = 0; i < this._DevCardArray.Length; i++)
				{
					this._DevCardArray[i].GetPayloadData(out Payload_ptr_DevCardArray[i]);
					sDevCardArrayPayloadsLength += Payload_ptr_DevCardArray[i].Header.PayloadLength;
				}

				uint sTimpDevicePropObjsPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_TimpDevicePropObjs = new C1Packet.SPayload[this._TimpDevicePropObjs.Length];
				for (int i = 0; i < this._TimpDevicePropObjs.Length; i++)
				{
					this._TimpDevicePropObjs[i].GetPayloadData(out Payload_ptr_TimpDevicePropObjs[i]);
					sTimpDevicePropObjsPayloadsLength += Payload_ptr_TimpDevicePropObjs[i].Header.PayloadLength;
				}

				uint sSystemPoolResourcesPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_SystemPoolResources = new C1Packet.SPayload[this._SystemPoolResources.Length];
				for (int i = 0; i < this._SystemPoolResources.Length; i++)
				{
					this._SystemPoolResources[i].GetPayloadData(out Payload_ptr_SystemPoolResources[i]);
					sSystemPoolResourcesPayloadsLength += Payload_ptr_SystemPoolResources[i].Header.PayloadLength;
				}

				uint sBeamForm2DevicePropsPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_BeamForm2DeviceProps = new C1Packet.SPayload[this._BeamForm2DeviceProps.Length];
				for (int i = 0; i < this._BeamForm2DeviceProps.Length; i++)
				{
					this._BeamForm2DeviceProps[i].GetPayloadData(out Payload_ptr_BeamForm2DeviceProps[i]);
					sBeamForm2DevicePropsPayloadsLength += Payload_ptr_BeamForm2DeviceProps[i].Header.PayloadLength;
				}

				uint sUserDefinedProjectPropertiesPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_UserDefinedProjectProperties = new C1Packet.SPayload[this._UserDefinedProjectProperties.Length];
				for (int i = 0; i < this._UserDefinedProjectProperties.Length; i++)
				{
					this._UserDefinedProjectProperties[i].GetPayloadData(out Payload_ptr_UserDefinedProjectProperties[i]);
					sUserDefinedProjectPropertiesPayloadsLength += Payload_ptr_UserDefinedProjectProperties[i].Header.PayloadLength;
				}

				uint sProjectNotesPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_ProjectNotes = new C1Packet.SPayload[this._ProjectNotes.Length];
				for (int i = 0; i < this._ProjectNotes.Length; i++)
				{
					this._ProjectNotes[i].GetPayloadData(out Payload_ptr_ProjectNotes[i]);
					sProjectNotesPayloadsLength += Payload_ptr_ProjectNotes[i].Header.PayloadLength;
				}

				uint sOutputRefCustomTrackersPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_OutputRefCustomTrackers = new C1Packet.SPayload[this._OutputRefCustomTrackers.Length];
				for (int i = 0; i < this._OutputRefCustomTrackers.Length; i++)
				{
					this._OutputRefCustomTrackers[i].GetPayloadData(out Payload_ptr_OutputRefCustomTrackers[i]);
					sOutputRefCustomTrackersPayloadsLength += Payload_ptr_OutputRefCustomTrackers[i].Header.PayloadLength;
				}

				uint sDialog20DevicePropsArrayPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_Dialog20DevicePropsArray = new C1Packet.SPayload[this._Dialog20DevicePropsArray.Length];
				for (int i = 0; i < this._Dialog20DevicePropsArray.Length; i++)
				{
					this._Dialog20DevicePropsArray[i].GetPayloadData(out Payload_ptr_Dialog20DevicePropsArray[i]);
					sDialog20DevicePropsArrayPayloadsLength += Payload_ptr_Dialog20DevicePropsArray[i].Header.PayloadLength;
				}

				uint sCP2USBExpanderDevicePropsArrayPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_CP2USBExpanderDevicePropsArray = new C1Packet.SPayload[this._CP2USBExpanderDevicePropsArray.Length];
				for (int i = 0; i < this._CP2USBExpanderDevicePropsArray.Length; i++)
				{
					this._CP2USBExpanderDevicePropsArray[i].GetPayloadData(out Payload_ptr_CP2USBExpanderDevicePropsArray[i]);
					sCP2USBExpanderDevicePropsArrayPayloadsLength += Payload_ptr_CP2USBExpanderDevicePropsArray[i].Header.PayloadLength;
				}

				uint sCP2GPIOExpanderDevicePropsArrayPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_CP2GPIOExpanderDevicePropsArray = new C1Packet.SPayload[this._CP2GPIOExpanderDevicePropsArray.Length];
				for (int i = 0; i < this._CP2GPIOExpanderDevicePropsArray.Length; i++)
				{
					this._CP2GPIOExpanderDevicePropsArray[i].GetPayloadData(out Payload_ptr_CP2GPIOExpanderDevicePropsArray[i]);
					sCP2GPIOExpanderDevicePropsArrayPayloadsLength += Payload_ptr_CP2GPIOExpanderDevicePropsArray[i].Header.PayloadLength;
				}

				uint sHuddleDevicePropsPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_HuddleDeviceProps = new C1Packet.SPayload[this._HuddleDeviceProps.Length];
				for (int i = 0; i < this._HuddleDeviceProps.Length; i++)
				{
					this._HuddleDeviceProps[i].GetPayloadData(out Payload_ptr_HuddleDeviceProps[i]);
					sHuddleDevicePropsPayloadsLength += Payload_ptr_HuddleDeviceProps[i].Header.PayloadLength;
				}

				uint sCTBeamForm2DevicePropsPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_CTBeamForm2DeviceProps = new C1Packet.SPayload[this._CTBeamForm2DeviceProps.Length];
				for (int i = 0; i < this._CTBeamForm2DeviceProps.Length; i++)
				{
					this._CTBeamForm2DeviceProps[i].GetPayloadData(out Payload_ptr_CTBeamForm2DeviceProps[i]);
					sCTBeamForm2DevicePropsPayloadsLength += Payload_ptr_CTBeamForm2DeviceProps[i].Header.PayloadLength;
				}

				uint sBluetoothDevicePropsPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_BluetoothDeviceProps = new C1Packet.SPayload[this._BluetoothDeviceProps.Length];
				for (int i = 0; i < this._BluetoothDeviceProps.Length; i++)
				{
					this._BluetoothDeviceProps[i].GetPayloadData(out Payload_ptr_BluetoothDeviceProps[i]);
					sBluetoothDevicePropsPayloadsLength += Payload_ptr_BluetoothDeviceProps[i].Header.PayloadLength;
				}

				// These three single payloads are written together, after the Bluetooth elements
				// and before the CTH beam-form array, and are summed together in the size formula.
				C1Packet.SPayload Payload_mOriginalVersion, Payload_mCurrentVersion, Payload_mCheckList;
				this._OriginalVersion.GetPayloadData(out Payload_mOriginalVersion);
				this._CurrentVersion.GetPayloadData(out Payload_mCurrentVersion);
				this._CheckList.GetPayloadData(out Payload_mCheckList);

				// The last four arrays account for the final four Int32 count slots in the size
				// formula.
				uint sCTHBeamForm2DevicePropsPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_CTHBeamForm2DeviceProps = new C1Packet.SPayload[this._CTHBeamForm2DeviceProps.Length];
				for (int i = 0; i < this._CTHBeamForm2DeviceProps.Length; i++)
				{
					this._CTHBeamForm2DeviceProps[i].GetPayloadData(out Payload_ptr_CTHBeamForm2DeviceProps[i]);
					sCTHBeamForm2DevicePropsPayloadsLength += Payload_ptr_CTHBeamForm2DeviceProps[i].Header.PayloadLength;
				}

				uint sCT2DevicePropsPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_CT2DeviceProps = new C1Packet.SPayload[this._CT2DeviceProps.Length];
				for (int i = 0; i < this._CT2DeviceProps.Length; i++)
				{
					this._CT2DeviceProps[i].GetPayloadData(out Payload_ptr_CT2DeviceProps[i]);
					sCT2DevicePropsPayloadsLength += Payload_ptr_CT2DeviceProps[i].Header.PayloadLength;
				}

				uint sDialog360DevicePropsPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_Dialog360DeviceProps = new C1Packet.SPayload[this._Dialog360DeviceProps.Length];
				for (int i = 0; i < this._Dialog360DeviceProps.Length; i++)
				{
					this._Dialog360DeviceProps[i].GetPayloadData(out Payload_ptr_Dialog360DeviceProps[i]);
					sDialog360DevicePropsPayloadsLength += Payload_ptr_Dialog360DeviceProps[i].Header.PayloadLength;
				}

				uint sDialog360MicDevicePropsPayloadsLength = 0;
				C1Packet.SPayload[] Payload_ptr_Dialog360MicDeviceProps = new C1Packet.SPayload[this._Dialog360MicDeviceProps.Length];
				for (int i = 0; i < this._Dialog360MicDeviceProps.Length; i++)
				{
					this._Dialog360MicDeviceProps[i].GetPayloadData(out Payload_ptr_Dialog360MicDeviceProps[i]);
					sDialog360MicDevicePropsPayloadsLength += Payload_ptr_Dialog360MicDeviceProps[i].Header.PayloadLength;
				}

				//KernelPayload
				uint sOffset = 0;
				// The fixed part is 4 (ID) + 8 (OperationMode) + 1 (AuditRan) + 45 × 4 = 193
				// bytes. The 45 Int32 slots are the 16 kernel integers plus 29 array counts.
				// Everything else is the sum of the 8 string, 6 single-object and 29 array payload
				// lengths. For example, with all arrays empty and a 10-byte Name payload, the
				// total contributed by those fields is 203 bytes plus the other strings and
				// objects. If a Int32 or payload write is added below, this sum must change with
				// it.
				uint sObjDataLength = Payload_Kernel_mName.Header.PayloadLength + 4/*mID*/ + 8 /*mOperationMode*/ + 1 /*mAuditRan*/ +
															Payload_Kernel_mDate.Header.PayloadLength + Payload_Kernel_mStackName.Header.PayloadLength + Payload_Kernel_mSolutionName.Header.PayloadLength + Payload_Kernel_mDescription.Header.PayloadLength + Payload_Kernel_mAuthor.Header.PayloadLength + Payload_Kernel_mMajorVersion.Header.PayloadLength + Payload_Kernel_mMinorVersion.Header.PayloadLength + 4 + 4 + 4 + 4 +
															4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + Payload_mLocationID.Header.PayloadLength + 4 + Payload_mSystemRoom.Header.PayloadLength +
															4 + 4 + 4 + 4 + 4 + 4 + 4 + Payload_mStackSettingsObj.Header.PayloadLength + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 +
															4 + 4 + 4 + 4 + 4 + Payload_mOriginalVersion.Header.PayloadLength + Payload_mCurrentVersion.Header.PayloadLength + Payload_mCheckList.Header.PayloadLength + 4 +
															4 + 4 + 4 + sBeamFormingMicrophonesPayloadsLength + sDevicesPayloadsLength + sPhysicalRoomsPayloadsLength +
															sDanteBoxesPayloadsLength + sConnectorsInUseArrayPayloadsLength + sDevicePoolResourcesPayloadsLength + sAllocatedConnectorsPayloadsLength + sPLinkDeviceAllocationsPayloadsLength + sGPIOPinsPayloadsLength + sKernelRoomChannelsPayloadsLength +
															sControllerAllocationObjArrayPayloadsLength + sDeviceCardPairArrayPayloadsLength + sDevCardArrayPayloadsLength + sTimpDevicePropObjsPayloadsLength + sSystemPoolResourcesPayloadsLength + sBeamForm2DevicePropsPayloadsLength + sUserDefinedProjectPropertiesPayloadsLength +
															sProjectNotesPayloadsLength + sOutputRefCustomTrackersPayloadsLength + sDialog20DevicePropsArrayPayloadsLength + sCP2USBExpanderDevicePropsArrayPayloadsLength + sCP2GPIOExpanderDevicePropsArrayPayloadsLength + sHuddleDevicePropsPayloadsLength + sCTBeamForm2DevicePropsPayloadsLength +
															sBluetoothDevicePropsPayloadsLength + sCTHBeamForm2DevicePropsPayloadsLength + sCT2DevicePropsPayloadsLength + sDialog360DevicePropsPayloadsLength + sDialog360MicDevicePropsPayloadsLength;

				// The buffer is sized to exactly the computed total. A write that overruns it
				// makes CopyTo throw, which becomes a false return. Writing less than the total
				// would leave zero bytes at the end.
				payload.Payload = new byte[sObjDataLength];

				// Name goes first. If its payload length is N, then ID occupies bytes N to N+3,
				// OperationMode N+4 to N+11, AuditRan N+12, and Date starts at N+13.
				C1Packet.PayloadToByteArray(Payload_Kernel_mName).CopyTo(payload.Payload, sOffset); sOffset += Payload_Kernel_mName.Header.PayloadLength;
				// BitConverter.GetBytes produces bytes in the running machine's byte order, so the
				// layout matches that order rather than a fixed one.
				BitConverter.GetBytes(this._Kernel.ID).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //mID
				// The cursor advances by 8 bytes, which matches the size formula's entry for this
				// field. The bytes from GetBytes must also be 8 long for the following fields to
				// line up.
				BitConverter.GetBytes(this._Kernel.OperationMode).CopyTo(payload.Payload, sOffset); sOffset += sizeof(UInt64); //mOperationMode
				// A single byte is stored directly without BitConverter, matching the 1-byte term
				// in the size formula.
				payload.Payload[sOffset] = this._Kernel.AuditRan; sOffset += sizeof(Byte); //mAuditRan
				// The remaining six strings follow in a fixed order: Date, StackName,
				// SolutionName, Description, Author, MajorVersion, MinorVersion. Each advances the
				// cursor by its own header length.
				C1Packet.PayloadToByteArray(Payload_Kernel_mDate).CopyTo(payload.Payload, sOffset); sOffset += Payload_Kernel_mDate.Header.PayloadLength;
				C1Packet.PayloadToByteArray(Payload_Kernel_mStackName).CopyTo(payload.Payload, sOffset); sOffset += Payload_Kernel_mStackName.Header.PayloadLength;
				C1Packet.PayloadToByteArray(Payload_Kernel_mSolutionName).CopyTo(payload.Payload, sOffset); sOffset += Payload_Kernel_mSolutionName.Header.PayloadLength;
				C1Packet.PayloadToByteArray(Payload_Kernel_mDescription).CopyTo(payload.Payload, sOffset); sOffset += Payload_Kernel_mDescription.Header.PayloadLength;
				C1Packet.PayloadToByteArray(Payload_Kernel_mAuthor).CopyTo(payload.Payload, sOffset); sOffset += Payload_Kernel_mAuthor.Header.PayloadLength;
				C1Packet.PayloadToByteArray(Payload_Kernel_mMajorVersion).CopyTo(payload.Payload, sOffset); sOffset += Payload_Kernel_mMajorVersion.Header.PayloadLength;
				C1Packet.PayloadToByteArray(Payload_Kernel_mMinorVersion).CopyTo(payload.Payload, sOffset); sOffset += Payload_Kernel_mMinorVersion.Header.PayloadLength;
				// This is the first of sixteen consecutive 4-byte kernel fields. LocateTimeout
				// sits among the ID counters, so its position is part of the layout too.
				BitConverter.GetBytes(this._Kernel.NextPhysRoomID).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //mNextPhysRoomID
				BitConverter.GetBytes(this._Kernel.NextNewDeviceID).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //mNextNewDeviceID
				BitConverter.GetBytes(this._Kernel.NextKernelRoomChannelID).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //mNextKernelRoomChannelID
				BitConverter.GetBytes(this._Kernel.NextBeamForm2DevicePropsID).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //mNextBeamForm2DevicePropsID
				BitConverter.GetBytes(this._Kernel.NextGPIOPinID).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //mNextGPIOPinID
				BitConverter.GetBytes(this._Kernel.NextDevicePoolResourceID).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //mNextDevicePoolResourceID
				BitConverter.GetBytes(this._Kernel.NextSystemPoolResourceID).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //mNextSystemPoolResourceID
				BitConverter.GetBytes(this._Kernel.NextUserDefinedProjectPropID).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //mNextUserDefinedProjectPropID
				BitConverter.GetBytes(this._Kernel.NextProjectNoteID).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //mNextProjectNoteID
				BitConverter.GetBytes(this._Kernel.NextCardID).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //mNextCardID
				BitConverter.GetBytes(this._Kernel.NextOutputRefCustomTrackerID).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //mNextOutputRefCustomTrackerID
				BitConverter.GetBytes(this._Kernel.LocateTimeout).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //mLocateTimeout
				BitConverter.GetBytes(this._Kernel.NextCTBeamForm2DevicePropsID).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //mNextCTBeamForm2DevicePropsID
				BitConverter.GetBytes(this._Kernel.NextCTDanteBeamForm2DevicePropsID).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //mNextCTDanteBeamForm2DevicePropsID
				BitConverter.GetBytes(this._Kernel.NextBluetoothDevicePropsID).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //mNextBluetoothDevicePropsID
				// NextCameraID is the last kernel-level integer. Array data begins right after it.
				BitConverter.GetBytes(this._Kernel.NextCameraID).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //mNextCameraID
				// Each array is written as its count field followed by its element payloads. The
				// count comes from _BeamFormingMicrophonesCount, while the element loop below uses
				// the payload array's length.
				BitConverter.GetBytes(this._BeamFormingMicrophonesCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_BeamFormingMicrophonesCount
				// The loop reuses the payloads cached during the gather pass, so each child is
				// serialized only once per call.
				for (int i = 0; i < Payload_ptr_BeamFormingMicrophones.Length; i++)
				{
					// Each element is copied whole, and the cursor moves by that element's header
					// length so the next element starts immediately after it, with no padding
					// between elements.
					C1Packet.PayloadToByteArray(Payload_ptr_BeamFormingMicrophones[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_BeamFormingMicrophones[i].Header.PayloadLength;
				} //_ptr_BeamFormingMicrophones
				// Devices follow the microphones. A zero count still writes its 4-byte slot; only
				// the element loop is skipped.
				BitConverter.GetBytes(this._DevicesCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_DevicesCount
				for (int i = 0; i < Payload_ptr_Devices.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_Devices[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_Devices[i].Header.PayloadLength;
				} //_ptr_Devices
				// LocationID sits between the device elements and the physical-room count, with no
				// prefix of its own.
				C1Packet.PayloadToByteArray(Payload_mLocationID).CopyTo(payload.Payload, sOffset); sOffset += Payload_mLocationID.Header.PayloadLength;
				// For example, two physical rooms with payload lengths 20 and 30 write a 4-byte
				// count slot and then exactly 50 bytes, matching the 4 + 50 these contribute to
				// the size formula.
				BitConverter.GetBytes(this._PhysicalRoomsCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_PhysicalRoomsCount
				for (int i = 0; i < Payload_ptr_PhysicalRooms.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_PhysicalRooms[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_PhysicalRooms[i].Header.PayloadLength;
				} //_ptr_PhysicalRooms
				// The system room payload follows the physical-room elements directly.
				C1Packet.PayloadToByteArray(Payload_mSystemRoom).CopyTo(payload.Payload, sOffset); sOffset += Payload_mSystemRoom.Header.PayloadLength;
				BitConverter.GetBytes(this._DanteBoxesCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_DanteBoxesCount
				for (int i = 0; i < Payload_ptr_DanteBoxes.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_DanteBoxes[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_DanteBoxes[i].Header.PayloadLength;
				} //_ptr_DanteBoxes
				// From here, seven arrays are written in a row before the stack settings payload,
				// matching the seven Int32 terms on that part of the size formula.
				BitConverter.GetBytes(this._ConnectorsInUseArrayCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_ConnectorsInUseArrayCount
				for (int i = 0; i < Payload_ptr_ConnectorsInUseArray.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_ConnectorsInUseArray[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_ConnectorsInUseArray[i].Header.PayloadLength;
				} //_ptr_ConnectorsInUseArray
				BitConverter.GetBytes(this._DevicePoolResourcesCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_DevicePoolResourcesCount
				for (int i = 0; i < Payload_ptr_DevicePoolResources.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_DevicePoolResources[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_DevicePoolResources[i].Header.PayloadLength;
				} //_ptr_DevicePoolResources
				BitConverter.GetBytes(this._AllocatedConnectorsCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_AllocatedConnectorsCount
				for (int i = 0; i < Payload_ptr_AllocatedConnectors.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_AllocatedConnectors[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_AllocatedConnectors[i].Header.PayloadLength;
				} //_ptr_AllocatedConnectors
				BitConverter.GetBytes(this._PLinkDeviceAllocationsCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_PLinkDeviceAllocationsCount
				for (int i = 0; i < Payload_ptr_PLinkDeviceAllocations.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_PLinkDeviceAllocations[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_PLinkDeviceAllocations[i].Header.PayloadLength;
				} //_ptr_PLinkDeviceAllocations
				BitConverter.GetBytes(this._GPIOPinsCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_GPIOPinsCount
				for (int i = 0; i < Payload_ptr_GPIOPins.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_GPIOPins[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_GPIOPins[i].Header.PayloadLength;
				} //_ptr_GPIOPins
				BitConverter.GetBytes(this._KernelRoomChannelsCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_KernelRoomChannelsCount
				for (int i = 0; i < Payload_ptr_KernelRoomChannels.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_KernelRoomChannels[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_KernelRoomChannels[i].Header.PayloadLength;
				} //_ptr_KernelRoomChannels
				// The stack settings payload separates the first group of arrays from the fifteen
				// that follow.
				C1Packet.PayloadToByteArray(Payload_mStackSettingsObj).CopyTo(payload.Payload, sOffset); sOffset += Payload_mStackSettingsObj.Header.PayloadLength;
				// This is the first of fifteen count-plus-elements blocks that run through the
				// Bluetooth array.
				BitConverter.GetBytes(this._ControllerAllocationObjArrayCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_ControllerAllocationObjArrayCount
				for (int i = 0; i < Payload_ptr_ControllerAllocationObjArray.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_ControllerAllocationObjArray[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_ControllerAllocationObjArray[i].Header.PayloadLength;
				} //_ptr_ControllerAllocationObjArray
				BitConverter.GetBytes(this._DeviceCardPairArrayCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_DeviceCardPairArrayCount
				for (int i = 0; i < Payload_ptr_DeviceCardPairArray.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_DeviceCardPairArray[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_DeviceCardPairArray[i].Header.PayloadLength;
				} //_ptr_DeviceCardPairArray
				BitConverter.GetBytes(this._DevCardArrayCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_DevCardArrayCount
				for (int i = 0; i < Payload_ptr_DevCardArray.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_DevCardArray[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_DevCardArray[i].Header.PayloadLength;
				} //_ptr_DevCardArray
				BitConverter.GetBytes(this._TimpDevicePropObjsCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_TimpDevicePropObjsCount
				for (int i = 0; i < Payload_ptr_TimpDevicePropObjs.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_TimpDevicePropObjs[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_TimpDevicePropObjs[i].Header.PayloadLength;
				} //_ptr_TimpDevicePropObjs
				BitConverter.GetBytes(this._SystemPoolResourcesCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_SystemPoolResourcesCount
				for (int i = 0; i < Payload_ptr_SystemPoolResources.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_SystemPoolResources[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_SystemPoolResources[i].Header.PayloadLength;
				} //_ptr_SystemPoolResources
				BitConverter.GetBytes(this._BeamForm2DevicePropsCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_BeamForm2DevicePropsCount
				for (int i = 0; i < Payload_ptr_BeamForm2DeviceProps.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_BeamForm2DeviceProps[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_BeamForm2DeviceProps[i].Header.PayloadLength;
				} //_ptr_BeamForm2DeviceProps
				BitConverter.GetBytes(this._UserDefinedProjectPropertiesCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_UserDefinedProjectPropertiesCount
				for (int i = 0; i < Payload_ptr_UserDefinedProjectProperties.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_UserDefinedProjectProperties[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_UserDefinedProjectProperties[i].Header.PayloadLength;
				} //_ptr_UserDefinedProjectProperties
				BitConverter.GetBytes(this._ProjectNotesCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_ProjectNotesCount
				for (int i = 0; i < Payload_ptr_ProjectNotes.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_ProjectNotes[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_ProjectNotes[i].Header.PayloadLength;
				} //_ptr_ProjectNotes

				// Output-ref trackers come after project notes. The write order, not field
				// declaration order, defines where each array sits.
				BitConverter.GetBytes(this._OutputRefCustomTrackersCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_OutputRefCustomTrackersCount
				for (int i = 0; i < Payload_ptr_OutputRefCustomTrackers.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_OutputRefCustomTrackers[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_OutputRefCustomTrackers[i].Header.PayloadLength;
				} //_ptr_OutputRefCustomTrackers

				BitConverter.GetBytes(this._Dialog20DevicePropsArrayCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_Dialog20DevicePropsArrayCount
				for (int i = 0; i < Payload_ptr_Dialog20DevicePropsArray.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_Dialog20DevicePropsArray[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_Dialog20DevicePropsArray[i].Header.PayloadLength;
				} //_ptr_Dialog20DevicePropsArray

				// The two CP2 expander arrays are adjacent; swapping them would silently shift
				// every later field.
				BitConverter.GetBytes(this._CP2USBExpanderDevicePropsArrayCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_CP2USBExpanderDevicePropsArrayCount
				for (int i = 0; i < Payload_ptr_CP2USBExpanderDevicePropsArray.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_CP2USBExpanderDevicePropsArray[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_CP2USBExpanderDevicePropsArray[i].Header.PayloadLength;
				} //_ptr_CP2USBExpanderDevicePropsArray
				BitConverter.GetBytes(this._CP2GPIOExpanderDevicePropsArrayCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_CP2GPIOExpanderDevicePropsArrayCount
				for (int i = 0; i < Payload_ptr_CP2GPIOExpanderDevicePropsArray.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_CP2GPIOExpanderDevicePropsArray[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_CP2GPIOExpanderDevicePropsArray[i].Header.PayloadLength;
				} //_ptr_CP2GPIOExpanderDevicePropsArray

				BitConverter.GetBytes(this._HuddleDevicePropsCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_HuddleDevicePropsCount
				for (int i = 0; i < Payload_ptr_HuddleDeviceProps.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_HuddleDeviceProps[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_HuddleDeviceProps[i].Header.PayloadLength;
				} //_ptr_HuddleDeviceProps

				BitConverter.GetBytes(this._CTBeamForm2DevicePropsCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_CTBeamForm2DevicePropsCount
				for (int i = 0; i < Payload_ptr_CTBeamForm2DeviceProps.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_CTBeamForm2DeviceProps[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_CTBeamForm2DeviceProps[i].Header.PayloadLength;
				} //_ptr_CTBeamForm2DeviceProps
				// The Bluetooth elements close the fifteen-array group; the three single payloads
				// come next.
				BitConverter.GetBytes(this._BluetoothDevicePropsCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_BluetoothDevicePropsCount
				for (int i = 0; i < Payload_ptr_BluetoothDeviceProps.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_BluetoothDeviceProps[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_BluetoothDeviceProps[i].Header.PayloadLength;
				} //_ptr_BluetoothDeviceProps

				// OriginalVersion, CurrentVersion and CheckList are copied back to back, each
				// advancing the cursor by its own header length.
				C1Packet.PayloadToByteArray(Payload_mOriginalVersion).CopyTo(payload.Payload, sOffset); sOffset += Payload_mOriginalVersion.Header.PayloadLength;
				C1Packet.PayloadToByteArray(Payload_mCurrentVersion).CopyTo(payload.Payload, sOffset); sOffset += Payload_mCurrentVersion.Header.PayloadLength;
				C1Packet.PayloadToByteArray(Payload_mCheckList).CopyTo(payload.Payload, sOffset); sOffset += Payload_mCheckList.Header.PayloadLength;
				// The final four arrays follow, in the same order as their length terms in the
				// size formula.
				BitConverter.GetBytes(this._CTHBeamForm2DevicePropsCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_CTHBeamForm2DevicePropsCount
				for (int i = 0; i < Payload_ptr_CTHBeamForm2DeviceProps.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_CTHBeamForm2DeviceProps[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_CTHBeamForm2DeviceProps[i].Header.PayloadLength;
				} //_ptr_CTHBeamForm2DeviceProps
				BitConverter.GetBytes(this._CT2DevicePropsCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_CT2DevicePropsCount
				for (int i = 0; i < Payload_ptr_CT2DeviceProps.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_CT2DeviceProps[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_CT2DeviceProps[i].Header.PayloadLength;
				} //_ptr_CT2DeviceProps
				BitConverter.GetBytes(this._Dialog360DevicePropsCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_Dialog360DevicePropsCount
				for (int i = 0; i < Payload_ptr_Dialog360DeviceProps.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_Dialog360DeviceProps[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_Dialog360DeviceProps[i].Header.PayloadLength;
				} //_ptr_Dialog360DeviceProps
				// Last block written. On success the cursor should equal the buffer length here.
				BitConverter.GetBytes(this._Dialog360MicDevicePropsCount).CopyTo(payload.Payload, sOffset); sOffset += sizeof(Int32); //_Dialog360MicDevicePropsCount
				for (int i = 0; i < Payload_ptr_Dialog360MicDeviceProps.Length; i++)
				{
					C1Packet.PayloadToByteArray(Payload_ptr_Dialog360MicDeviceProps[i]).CopyTo(payload.Payload, sOffset); sOffset += Payload_ptr_Dialog360MicDeviceProps[i].Header.PayloadLength;
				} //_ptr_Dialog360MicDeviceProps

				// Called only after every byte of payload.Payload has been written, so whatever it
				// computes from the payload sees the complete buffer.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception from a child, a null field or an out-of-range copy ends here.
				// payload keeps whatever was already built, so callers should check the return
				// value before using it.
				bResult = false;
			}

			// True only when the whole try block completed without an exception.
			return bResult;
		}
	}
}
