/*
 * Resets, copies, compares and validates a CKernel: its scalar settings, its Next...ID counters,
 * its arrays of child objects and its single nested objects, such as the system room, the stack
 * settings, the two version records and the check list. SetDefaultValues empties each array it
 * handles and resets the scalars and nested objects in place. SetValues rebuilds the same state
 * from another kernel, constructing a new object for each array element and nested object. Equals
 * compares two kernels member by member, and IsValid runs one check per scalar. The methods walk
 * the members in broadly the same order, so a member added to the kernel needs a matching step in
 * each of them, or a reset, copy or comparison will leave it out.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace DmsProtocol_V1
{
	public partial class CKernel : IRRoomRObj, INotifyPropertyChanged
	{
        /// <summary>
        /// Puts the kernel back into its empty state in place. Scalars get fixed starting values,
        /// each array handled below becomes a new zero-length array, and the nested objects reset
        /// themselves through their own SetDefaultValues. Because the method is virtual, a subclass
        /// can override it to reset more state, and it should call this base version if it still
        /// needs these steps.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The text fields are reset to the empty string rather than null, so code that reads
            // them right after a reset gets a zero-length value it can use without a null check.
            Name = "";
            ID = 0;
            // OperationMode restarts at 1, not 0, unlike the other numeric fields in this first
            // group.
            OperationMode = 1;
            AuditRan = 0;
            Date = "";
            StackName = "";
            SolutionName = "";
            Description = "";
            Author = "";
            MajorVersion = "";
            MinorVersion = "";
            // These counters are reset in the same call that empties the arrays further down, so a
            // reset kernel keeps no counter value from its earlier content.
            NextPhysRoomID = 0;
            NextNewDeviceID = 0;
            NextKernelRoomChannelID = 0;
            NextBeamForm2DevicePropsID = 0;
            NextGPIOPinID = 0;
            NextDevicePoolResourceID = 0;
            // NextSystemPoolResourceID and the three counters after it restart at 1, while the
            // counters before and after them restart at 0. Keep each start value as it is unless
            // the intended counter is the one being changed.
            NextSystemPoolResourceID = 1;
            NextUserDefinedProjectPropID = 1;
            NextProjectNoteID = 1;
            NextCardID = 1;
            NextOutputRefCustomTrackerID = 0;
            // LocateTimeout restarts at 30; it is the only value in this group that is neither 0
            // nor 1.
            LocateTimeout = 30;
            NextCTBeamForm2DevicePropsID = 0;
            NextCTDanteBeamForm2DevicePropsID = 0;
            NextBluetoothDevicePropsID = 0;
            NextCameraID = 0;

			// Each collection follows the same pattern: the count field is set, an array of that
			// size is stored through the property, and a loop fills it with new default elements
			// whose ID is their index. With a count of 0 the array is empty and the loop fills
			// nothing. Raising this count to 2 would give two elements with IDs 0 and 1.
			_BeamFormingMicrophonesCount = 0;
			BeamFormingMicrophones = new CBMA2Microphone[_BeamFormingMicrophonesCount];

			// The loop bound reads the backing field _BeamFormingMicrophones, not the property, so
			// it depends on the setter on the previous line having stored the new array in that
			// field.
			for (int i = 0; i < _BeamFormingMicrophones.Length; i++)
			{
				BeamFormingMicrophones[i] = new CBMA2Microphone();
				// The cast turns the int index into the uint ID. Indexes here start at 0 and only
				// grow, so the value is kept unchanged.
				BeamFormingMicrophones[i].ID = (uint)i;
			}

			// Devices uses the same block. The array stored here is empty rather than null, so
			// reading its Length right after a reset does not throw.
			_DevicesCount = 0;
			Devices = new CGRDevice[_DevicesCount];

			for (int i = 0; i < _Devices.Length; i++)
			{
				Devices[i] = new CGRDevice();
				Devices[i].ID = (uint)i;
			}

			// LocationID, SystemRoom, StackSettingsObj, both version records and CheckList are
			// reset in place through their own SetDefaultValues. They must already exist when this
			// runs, and unlike SetValues, this method does not replace them with new instances.
			LocationID.SetDefaultValues();

			_PhysicalRoomsCount = 0;
			PhysicalRooms = new CPhysicalRoom[_PhysicalRoomsCount];

			for (int i = 0; i < _PhysicalRooms.Length; i++)
			{
				PhysicalRooms[i] = new CPhysicalRoom();
				PhysicalRooms[i].ID = (uint)i;
			}

			// The room resets itself first and the ID is assigned afterwards, so whatever ID its
			// own reset sets, the room ends with ID 1.
			SystemRoom.SetDefaultValues();
			SystemRoom.ID = 1;

			_DanteBoxesCount = 0;
			DanteBoxes = new CDanteInput[_DanteBoxesCount];

			for (int i = 0; i < _DanteBoxes.Length; i++)
			{
				DanteBoxes[i] = new CDanteInput();
				DanteBoxes[i].ID = (uint)i;
			}

			_ConnectorsInUseArrayCount = 0;
			ConnectorsInUseArray = new CConnectorsInUse[_ConnectorsInUseArrayCount];

			for (int i = 0; i < _ConnectorsInUseArray.Length; i++)
			{
				ConnectorsInUseArray[i] = new CConnectorsInUse();
				ConnectorsInUseArray[i].ID = (uint)i;
			}

			_DevicePoolResourcesCount = 0;
			DevicePoolResources = new CDevicePoolResource[_DevicePoolResourcesCount];

			for (int i = 0; i < _DevicePoolResources.Length; i++)
			{
				DevicePoolResources[i] = new CDevicePoolResource();
				DevicePoolResources[i].ID = (uint)i;
			}

			_AllocatedConnectorsCount = 0;
			AllocatedConnectors = new CChannelConnector[_AllocatedConnectorsCount];

			for (int i = 0; i < _AllocatedConnectors.Length; i++)
			{
				AllocatedConnectors[i] = new CChannelConnector();
				AllocatedConnectors[i].ID = (uint)i;
			}

			_PLinkDeviceAllocationsCount = 0;
			PLinkDeviceAllocations = new CPLinkDeviceAllocation[_PLinkDeviceAllocationsCount];

			for (int i = 0; i < _PLinkDeviceAllocations.Length; i++)
			{
				PLinkDeviceAllocations[i] = new CPLinkDeviceAllocation();
				PLinkDeviceAllocations[i].ID = (uint)i;
			}

			_GPIOPinsCount = 0;
			GPIOPins = new CGPIOPin[_GPIOPinsCount];

			for (int i = 0; i < _GPIOPins.Length; i++)
			{
				GPIOPins[i] = new CGPIOPin();
				GPIOPins[i].ID = (uint)i;
			}

			_KernelRoomChannelsCount = 0;
			KernelRoomChannels = new CKernelRoomChannel[_KernelRoomChannelsCount];

			for (int i = 0; i < _KernelRoomChannels.Length; i++)
			{
				KernelRoomChannels[i] = new CKernelRoomChannel();
				KernelRoomChannels[i].ID = (uint)i;
			}

			// As with SystemRoom, the ID of 1 is applied after the object's own reset, so 1 is the
			// value that remains.
			StackSettingsObj.SetDefaultValues();
			StackSettingsObj.ID = 1;

			_ControllerAllocationObjArrayCount = 0;
			ControllerAllocationObjArray = new CControllerAllocationObj[_ControllerAllocationObjArrayCount];

			for (int i = 0; i < _ControllerAllocationObjArray.Length; i++)
			{
				ControllerAllocationObjArray[i] = new CControllerAllocationObj();
				ControllerAllocationObjArray[i].ID = (uint)i;
			}

			_DeviceCardPairArrayCount = 0;
			DeviceCardPairArray = new CDeviceCardPair[_DeviceCardPairArrayCount];

			// This is the only loop in the method that gives its new elements no ID.
			for (int i = 0; i < _DeviceCardPairArray.Length; i++)
			{
				DeviceCardPairArray[i] = new CDeviceCardPair();
			}

			_DevCardArrayCount = 0;
			DevCardArray = new CDevCard[_DevCardArrayCount];

			for (int i = 0; i < _DevCardArray.Length; i++)
			{
				DevCardArray[i] = new CDevCard();
				DevCardArray[i].ID = (uint)i;
			}

			_TimpDevicePropObjsCount = 0;
			TimpDevicePropObjs = new CTimpDeviceProps[_TimpDevicePropObjsCount];

			for (int i = 0; i < _TimpDevicePropObjs.Length; i++)
			{
				TimpDevicePropObjs[i] = new CTimpDeviceProps();
				TimpDevicePropObjs[i].ID = (uint)i;
			}

			_SystemPoolResourcesCount = 0;
			SystemPoolResources = new CSystemPoolResource[_SystemPoolResourcesCount];

			for (int i = 0; i < _SystemPoolResources.Length; i++)
			{
				SystemPoolResources[i] = new CSystemPoolResource();
				SystemPoolResources[i].ID = (uint)i;
			}

			_BeamForm2DevicePropsCount = 0;
			BeamForm2DeviceProps = new CBMA2DeviceProps[_BeamForm2DevicePropsCount];

			for (int i = 0; i < _BeamForm2DeviceProps.Length; i++)
			{
				BeamForm2DeviceProps[i] = new CBMA2DeviceProps();
				BeamForm2DeviceProps[i].ID = (uint)i;
			}

			_UserDefinedProjectPropertiesCount = 0;
			UserDefinedProjectProperties = new CUserDefinedProjectProperty[_UserDefinedProjectPropertiesCount];

			for (int i = 0; i < _UserDefinedProjectProperties.Length; i++)
			{
				UserDefinedProjectProperties[i] = new CUserDefinedProjectProperty();
				UserDefinedProjectProperties[i].ID = (uint)i;
			}

			_ProjectNotesCount = 0;
			ProjectNotes = new CProjectNote[_ProjectNotesCount];

			for (int i = 0; i < _ProjectNotes.Length; i++)
			{
				ProjectNotes[i] = new CProjectNote();
				ProjectNotes[i].ID = (uint)i;
			}

			_OutputRefCustomTrackersCount = 0;
			OutputRefCustomTrackers = new COutputRefCustomTracker[_OutputRefCustomTrackersCount];

			for (int i = 0; i < _OutputRefCustomTrackers.Length; i++)
			{
				OutputRefCustomTrackers[i] = new COutputRefCustomTracker();
				OutputRefCustomTrackers[i].ID = (uint)i;
			}

			_Dialog20DevicePropsArrayCount = 0;
			Dialog20DevicePropsArray = new CD20DeviceProps[_Dialog20DevicePropsArrayCount];

			for (int i = 0; i < _Dialog20DevicePropsArray.Length; i++)
			{
				Dialog20DevicePropsArray[i] = new CD20DeviceProps();
				Dialog20DevicePropsArray[i].ID = (uint)i;
			}

			_CP2USBExpanderDevicePropsArrayCount = 0;
			CP2USBExpanderDevicePropsArray = new CUSBExpanderDeviceProps[_CP2USBExpanderDevicePropsArrayCount];

			for (int i = 0; i < _CP2USBExpanderDevicePropsArray.Length; i++)
			{
				CP2USBExpanderDevicePropsArray[i] = new CUSBExpanderDeviceProps();
				CP2USBExpanderDevicePropsArray[i].ID = (uint)i;
			}

			_CP2GPIOExpanderDevicePropsArrayCount = 0;
			CP2GPIOExpanderDevicePropsArray = new CGPIOExpanderDeviceProps[_CP2GPIOExpanderDevicePropsArrayCount];

			for (int i = 0; i < _CP2GPIOExpanderDevicePropsArray.Length; i++)
			{
				CP2GPIOExpanderDevicePropsArray[i] = new CGPIOExpanderDeviceProps();
				CP2GPIOExpanderDevicePropsArray[i].ID = (uint)i;
			}

			_HuddleDevicePropsCount = 0;
			HuddleDeviceProps = new CHuddleDeviceProps[_HuddleDevicePropsCount];

			for (int i = 0; i < _HuddleDeviceProps.Length; i++)
			{
				HuddleDeviceProps[i] = new CHuddleDeviceProps();
				HuddleDeviceProps[i].ID = (uint)i;
			}

			_CTBeamForm2DevicePropsCount = 0;
			CTBeamForm2DeviceProps = new CBMACTDeviceProps[_CTBeamForm2DevicePropsCount];

			for (int i = 0; i < _CTBeamForm2DeviceProps.Length; i++)
			{
				CTBeamForm2DeviceProps[i] = new CBMACTDeviceProps();
				CTBeamForm2DeviceProps[i].ID = (uint)i;
			}

			_BluetoothDevicePropsCount = 0;
			BluetoothDeviceProps = new CBluetoothDeviceProps[_BluetoothDevicePropsCount];

			for (int i = 0; i < _BluetoothDeviceProps.Length; i++)
			{
				BluetoothDeviceProps[i] = new CBluetoothDeviceProps();
				BluetoothDeviceProps[i].ID = (uint)i;
			}

			// Both version records are reset and then given ID 1, so after a reset they carry the
			// same ID.
			OriginalVersion.SetDefaultValues();
			OriginalVersion.ID = 1;
			CurrentVersion.SetDefaultValues();
			CurrentVersion.ID = 1;

			// CheckList is reset in place but, unlike the objects above, it is given no ID here.
			CheckList.SetDefaultValues();

			_CTHBeamForm2DevicePropsCount = 0;
			CTHBeamForm2DeviceProps = new CBMACTHDeviceProps[_CTHBeamForm2DevicePropsCount];

			for (int i = 0; i < _CTHBeamForm2DeviceProps.Length; i++)
			{
				CTHBeamForm2DeviceProps[i] = new CBMACTHDeviceProps();
				CTHBeamForm2DeviceProps[i].ID = (uint)i;
			}

			_CT2DevicePropsCount = 0;
			CT2DeviceProps = new CBMA360DeviceProps[_CT2DevicePropsCount];

			for (int i = 0; i < _CT2DeviceProps.Length; i++)
			{
				CT2DeviceProps[i] = new CBMA360DeviceProps();
				CT2DeviceProps[i].ID = (uint)i;
			}

			_Dialog360DevicePropsCount = 0;
			Dialog360DeviceProps = new CDialog360DeviceProps[_Dialog360DevicePropsCount];

			for (int i = 0; i < _Dialog360DeviceProps.Length; i++)
			{
				Dialog360DeviceProps[i] = new CDialog360DeviceProps();
				Dialog360DeviceProps[i].ID = (uint)i;
			}

			// Dialog360MicDeviceProps is the last array reset. An array member added to the kernel
			// needs its own block here, as well as in SetValues and Equals.
			_Dialog360MicDevicePropsCount = 0;
			Dialog360MicDeviceProps = new CDialog360MicDeviceProps[_Dialog360MicDevicePropsCount];

			for (int i = 0; i < _Dialog360MicDeviceProps.Length; i++)
			{
				Dialog360MicDeviceProps[i] = new CDialog360MicDeviceProps();
				Dialog360MicDeviceProps[i].ID = (uint)i;
			}
        }

		/// <summary>
		/// Makes this kernel a copy of kernel. Scalars are assigned directly. Each array is
		/// replaced by a new array of the source's length, whose elements are new objects built by
		/// each type's copy constructor from the matching source element. Because every array and
		/// nested object is newly constructed, reassigning a property of an element in one kernel
		/// does not change the other kernel's element. A null kernel throws NullReferenceException
		/// at the first read, as does any source array property that returns null when its Length
		/// is read.
		/// </summary>
		public void SetValues(CKernel kernel)
		{
            // The text fields share their instances with the source, which is harmless because
            // strings are immutable. The numeric fields are copied by value.
            Name = kernel.Name;
            ID = kernel.ID;
            OperationMode = kernel.OperationMode;
            AuditRan = kernel.AuditRan;
            Date = kernel.Date;
            StackName = kernel.StackName;
            SolutionName = kernel.SolutionName;
            Description = kernel.Description;
            Author = kernel.Author;
            MajorVersion = kernel.MajorVersion;
            MinorVersion = kernel.MinorVersion;
            NextPhysRoomID = kernel.NextPhysRoomID;
            NextNewDeviceID = kernel.NextNewDeviceID;
            NextKernelRoomChannelID = kernel.NextKernelRoomChannelID;
            NextBeamForm2DevicePropsID = kernel.NextBeamForm2DevicePropsID;
            NextGPIOPinID = kernel.NextGPIOPinID;
            NextDevicePoolResourceID = kernel.NextDevicePoolResourceID;
            NextSystemPoolResourceID = kernel.NextSystemPoolResourceID;
            NextUserDefinedProjectPropID = kernel.NextUserDefinedProjectPropID;
            NextProjectNoteID = kernel.NextProjectNoteID;
            NextCardID = kernel.NextCardID;
            NextOutputRefCustomTrackerID = kernel.NextOutputRefCustomTrackerID;
            LocateTimeout = kernel.LocateTimeout;
            NextCTBeamForm2DevicePropsID = kernel.NextCTBeamForm2DevicePropsID;
            NextCTDanteBeamForm2DevicePropsID = kernel.NextCTDanteBeamForm2DevicePropsID;
            NextBluetoothDevicePropsID = kernel.NextBluetoothDevicePropsID;
            // NextCameraID is the last scalar copied. The scalars copied here match, member for
            // member, those reset in SetDefaultValues, compared in Equals and checked in IsValid.
            NextCameraID = kernel.NextCameraID;

			// The array is sized from the source, so a source with 3 microphones gives a copy of
			// length 3, filled at indexes 0 to 2. The loop assigns no IDs, so each element keeps
			// whatever its copy constructor takes from the source.
			BeamFormingMicrophones = new CBMA2Microphone[kernel.BeamFormingMicrophones.Length];

			for (int i = 0; i < BeamFormingMicrophones.Length; i++)
			{
				BeamFormingMicrophones[i] = new CBMA2Microphone(kernel.BeamFormingMicrophones[i]);
			}

			Devices = new CGRDevice[kernel.Devices.Length];

			for (int i = 0; i < Devices.Length; i++)
			{
				Devices[i] = new CGRDevice(kernel.Devices[i]);
			}

			// LocationID is replaced with a new object rather than reset in place. A reference to
			// the previous LocationID held elsewhere therefore no longer points at this kernel's
			// value.
			LocationID = new CLocationID(kernel.LocationID);

			PhysicalRooms = new CPhysicalRoom[kernel.PhysicalRooms.Length];

			for (int i = 0; i < PhysicalRooms.Length; i++)
			{
				PhysicalRooms[i] = new CPhysicalRoom(kernel.PhysicalRooms[i]);
			}

			// SystemRoom is a single room, copied on its own, apart from the PhysicalRooms array.
			SystemRoom = new CPhysicalRoom(kernel.SystemRoom);

			DanteBoxes = new CDanteInput[kernel.DanteBoxes.Length];

			for (int i = 0; i < DanteBoxes.Length; i++)
			{
				DanteBoxes[i] = new CDanteInput(kernel.DanteBoxes[i]);
			}

			ConnectorsInUseArray = new CConnectorsInUse[kernel.ConnectorsInUseArray.Length];

			for (int i = 0; i < ConnectorsInUseArray.Length; i++)
			{
				ConnectorsInUseArray[i] = new CConnectorsInUse(kernel.ConnectorsInUseArray[i]);
			}

			DevicePoolResources = new CDevicePoolResource[kernel.DevicePoolResources.Length];

			for (int i = 0; i < DevicePoolResources.Length; i++)
			{
				DevicePoolResources[i] = new CDevicePoolResource(kernel.DevicePoolResources[i]);
			}

			AllocatedConnectors = new CChannelConnector[kernel.AllocatedConnectors.Length];

			for (int i = 0; i < AllocatedConnectors.Length; i++)
			{
				AllocatedConnectors[i] = new CChannelConnector(kernel.AllocatedConnectors[i]);
			}

			PLinkDeviceAllocations = new CPLinkDeviceAllocation[kernel.PLinkDeviceAllocations.Length];

			for (int i = 0; i < PLinkDeviceAllocations.Length; i++)
			{
				PLinkDeviceAllocations[i] = new CPLinkDeviceAllocation(kernel.PLinkDeviceAllocations[i]);
			}

			GPIOPins = new CGPIOPin[kernel.GPIOPins.Length];

			for (int i = 0; i < GPIOPins.Length; i++)
			{
				GPIOPins[i] = new CGPIOPin(kernel.GPIOPins[i]);
			}

			KernelRoomChannels = new CKernelRoomChannel[kernel.KernelRoomChannels.Length];

			for (int i = 0; i < KernelRoomChannels.Length; i++)
			{
				KernelRoomChannels[i] = new CKernelRoomChannel(kernel.KernelRoomChannels[i]);
			}

			// StackSettingsObj uses a copy constructor. ZalviroStackSettings is instead created
			// empty and then filled through its SetValues. These two lines must stay in this order
			// so the values land in the new instance and not in the previous one.
			StackSettingsObj = new CStackSettings(kernel.StackSettingsObj);
			ZalviroStackSettings = new CZalviroStackSettings();
			ZalviroStackSettings.SetValues(kernel.ZalviroStackSettings);

			ControllerAllocationObjArray = new CControllerAllocationObj[kernel.ControllerAllocationObjArray.Length];

			for (int i = 0; i < ControllerAllocationObjArray.Length; i++)
			{
				ControllerAllocationObjArray[i] = new CControllerAllocationObj(kernel.ControllerAllocationObjArray[i]);
			}

			// DeviceCardPairArray is copied element by element like the other arrays, even though
			// SetDefaultValues gives its elements no ID.
			DeviceCardPairArray = new CDeviceCardPair[kernel.DeviceCardPairArray.Length];

			for (int i = 0; i < DeviceCardPairArray.Length; i++)
			{
				DeviceCardPairArray[i] = new CDeviceCardPair(kernel.DeviceCardPairArray[i]);
			}

			DevCardArray = new CDevCard[kernel.DevCardArray.Length];

			for (int i = 0; i < DevCardArray.Length; i++)
			{
				DevCardArray[i] = new CDevCard(kernel.DevCardArray[i]);
			}

			TimpDevicePropObjs = new CTimpDeviceProps[kernel.TimpDevicePropObjs.Length];

			for (int i = 0; i < TimpDevicePropObjs.Length; i++)
			{
				TimpDevicePropObjs[i] = new CTimpDeviceProps(kernel.TimpDevicePropObjs[i]);
			}

			SystemPoolResources = new CSystemPoolResource[kernel.SystemPoolResources.Length];

			for (int i = 0; i < SystemPoolResources.Length; i++)
			{
				SystemPoolResources[i] = new CSystemPoolResource(kernel.SystemPoolResources[i]);
			}

			BeamForm2DeviceProps = new CBMA2DeviceProps[kernel.BeamForm2DeviceProps.Length];

			for (int i = 0; i < BeamForm2DeviceProps.Length; i++)
			{
				BeamForm2DeviceProps[i] = new CBMA2DeviceProps(kernel.BeamForm2DeviceProps[i]);
			}

			// The copies are built first and then set, so the setter addresses them below this kernel.
			CUserDefinedProjectProperty[] properties = new CUserDefinedProjectProperty[kernel.UserDefinedProjectProperties.Length];

			for (int i = 0; i < properties.Length; i++)
			{
				properties[i] = new CUserDefinedProjectProperty(kernel.UserDefinedProjectProperties[i]);
			}

			UserDefinedProjectProperties = properties;

			ProjectNotes = new CProjectNote[kernel.ProjectNotes.Length];

			for (int i = 0; i < ProjectNotes.Length; i++)
			{
				ProjectNotes[i] = new CProjectNote(kernel.ProjectNotes[i]);
			}

			OutputRefCustomTrackers = new COutputRefCustomTracker[kernel.OutputRefCustomTrackers.Length];

			for (int i = 0; i < OutputRefCustomTrackers.Length; i++)
			{
				OutputRefCustomTrackers[i] = new COutputRefCustomTracker(kernel.OutputRefCustomTrackers[i]);
			}

			Dialog20DevicePropsArray = new CD20DeviceProps[kernel.Dialog20DevicePropsArray.Length];

			for (int i = 0; i < Dialog20DevicePropsArray.Length; i++)
			{
				Dialog20DevicePropsArray[i] = new CD20DeviceProps(kernel.Dialog20DevicePropsArray[i]);
			}

			CP2USBExpanderDevicePropsArray = new CUSBExpanderDeviceProps[kernel.CP2USBExpanderDevicePropsArray.Length];

			for (int i = 0; i < CP2USBExpanderDevicePropsArray.Length; i++)
			{
				CP2USBExpanderDevicePropsArray[i] = new CUSBExpanderDeviceProps(kernel.CP2USBExpanderDevicePropsArray[i]);
			}

			CP2GPIOExpanderDevicePropsArray = new CGPIOExpanderDeviceProps[kernel.CP2GPIOExpanderDevicePropsArray.Length];

			for (int i = 0; i < CP2GPIOExpanderDevicePropsArray.Length; i++)
			{
				CP2GPIOExpanderDevicePropsArray[i] = new CGPIOExpanderDeviceProps(kernel.CP2GPIOExpanderDevicePropsArray[i]);
			}

			HuddleDeviceProps = new CHuddleDeviceProps[kernel.HuddleDeviceProps.Length];

			for (int i = 0; i < HuddleDeviceProps.Length; i++)
			{
				HuddleDeviceProps[i] = new CHuddleDeviceProps(kernel.HuddleDeviceProps[i]);
			}

			CTBeamForm2DeviceProps = new CBMACTDeviceProps[kernel.CTBeamForm2DeviceProps.Length];

			for (int i = 0; i < CTBeamForm2DeviceProps.Length; i++)
			{
				CTBeamForm2DeviceProps[i] = new CBMACTDeviceProps(kernel.CTBeamForm2DeviceProps[i]);
			}

			BluetoothDeviceProps = new CBluetoothDeviceProps[kernel.BluetoothDeviceProps.Length];

			for (int i = 0; i < BluetoothDeviceProps.Length; i++)
			{
				BluetoothDeviceProps[i] = new CBluetoothDeviceProps(kernel.BluetoothDeviceProps[i]);
			}

			// The two version records are copied into separate new objects, so later changes to
			// one kernel's OriginalVersion or CurrentVersion do not reach the other kernel.
			OriginalVersion = new CVersion(kernel.OriginalVersion);
			CurrentVersion = new CVersion(kernel.CurrentVersion);

			// CheckList is replaced with a new copy rather than reset in place, matching how the
			// other nested objects are handled in this method.
			CheckList = new CCheckList(kernel.CheckList);

			CTHBeamForm2DeviceProps = new CBMACTHDeviceProps[kernel.CTHBeamForm2DeviceProps.Length];

			for (int i = 0; i < CTHBeamForm2DeviceProps.Length; i++)
			{
				CTHBeamForm2DeviceProps[i] = new CBMACTHDeviceProps(kernel.CTHBeamForm2DeviceProps[i]);
			}

			CT2DeviceProps = new CBMA360DeviceProps[kernel.CT2DeviceProps.Length];

			for (int i = 0; i < CT2DeviceProps.Length; i++)
			{
				CT2DeviceProps[i] = new CBMA360DeviceProps(kernel.CT2DeviceProps[i]);
			}

			Dialog360DeviceProps = new CDialog360DeviceProps[kernel.Dialog360DeviceProps.Length];

			for (int i = 0; i < Dialog360DeviceProps.Length; i++)
			{
				Dialog360DeviceProps[i] = new CDialog360DeviceProps(kernel.Dialog360DeviceProps[i]);
			}

			Dialog360MicDeviceProps = new CDialog360MicDeviceProps[kernel.Dialog360MicDeviceProps.Length];

			for (int i = 0; i < Dialog360MicDeviceProps.Length; i++)
			{
				Dialog360MicDeviceProps[i] = new CDialog360MicDeviceProps(kernel.Dialog360MicDeviceProps[i]);
			}

			// DeviceProperties, like ZalviroStackSettings, is created empty and then filled
			// through SetValues rather than through a copy constructor. Neither object is touched
			// by SetDefaultValues or compared in Equals.
			DeviceProperties = new CDeviceProperties();
			DeviceProperties.SetValues(kernel.DeviceProperties);
		}

		/// <summary>
		/// Two kernels are equal when other is a CKernel and every compared member matches. A null
		/// or non-CKernel argument returns false at the 'is' test before any cast runs, and once
		/// that test has passed, the repeated cast to CKernel cannot fail.
		/// </summary>
		public override bool Equals(Object other)
		{
			// Scalars are read through each object's _Kernel and compared with ==. Arrays go
			// through the matching ...Equals helpers, and single nested objects through their own
			// Equals; both read the other kernel's backing fields. The && chain stops at the first
			// mismatch, so later members are not compared. A null nested object on this side
			// throws when its Equals is called.
			return other is CKernel && 
				(_Kernel.Name == ((CKernel)other)._Kernel.Name) &&
				(_Kernel.ID == ((CKernel)other)._Kernel.ID) &&
				(_Kernel.OperationMode == ((CKernel)other)._Kernel.OperationMode) &&
				(_Kernel.AuditRan == ((CKernel)other)._Kernel.AuditRan) &&
				(_Kernel.Date == ((CKernel)other)._Kernel.Date) &&
				(_Kernel.StackName == ((CKernel)other)._Kernel.StackName) &&
				(_Kernel.SolutionName == ((CKernel)other)._Kernel.SolutionName) &&
				(_Kernel.Description == ((CKernel)other)._Kernel.Description) &&
				(_Kernel.Author == ((CKernel)other)._Kernel.Author) &&
				(_Kernel.MajorVersion == ((CKernel)other)._Kernel.MajorVersion) &&
				(_Kernel.MinorVersion == ((CKernel)other)._Kernel.MinorVersion) &&
				(_Kernel.NextPhysRoomID == ((CKernel)other)._Kernel.NextPhysRoomID) &&
				(_Kernel.NextNewDeviceID == ((CKernel)other)._Kernel.NextNewDeviceID) &&
				(_Kernel.NextKernelRoomChannelID == ((CKernel)other)._Kernel.NextKernelRoomChannelID) &&
				(_Kernel.NextBeamForm2DevicePropsID == ((CKernel)other)._Kernel.NextBeamForm2DevicePropsID) &&
				(_Kernel.NextGPIOPinID == ((CKernel)other)._Kernel.NextGPIOPinID) &&
				(_Kernel.NextDevicePoolResourceID == ((CKernel)other)._Kernel.NextDevicePoolResourceID) &&
				(_Kernel.NextSystemPoolResourceID == ((CKernel)other)._Kernel.NextSystemPoolResourceID) &&
				(_Kernel.NextUserDefinedProjectPropID == ((CKernel)other)._Kernel.NextUserDefinedProjectPropID) &&
				(_Kernel.NextProjectNoteID == ((CKernel)other)._Kernel.NextProjectNoteID) &&
				(_Kernel.NextCardID == ((CKernel)other)._Kernel.NextCardID) &&
				(_Kernel.NextOutputRefCustomTrackerID == ((CKernel)other)._Kernel.NextOutputRefCustomTrackerID) &&
				(_Kernel.LocateTimeout == ((CKernel)other)._Kernel.LocateTimeout) &&
				(_Kernel.NextCTBeamForm2DevicePropsID == ((CKernel)other)._Kernel.NextCTBeamForm2DevicePropsID) &&
				(_Kernel.NextCTDanteBeamForm2DevicePropsID == ((CKernel)other)._Kernel.NextCTDanteBeamForm2DevicePropsID) &&
				(_Kernel.NextBluetoothDevicePropsID == ((CKernel)other)._Kernel.NextBluetoothDevicePropsID) &&
				(_Kernel.NextCameraID == ((CKernel)other)._Kernel.NextCameraID) &&
				BeamFormingMicrophonesEquals(((CKernel)other)._BeamFormingMicrophones) &&
				DevicesEquals(((CKernel)other)._Devices) &&
				_LocationID.Equals(((CKernel)other)._LocationID) &&
				PhysicalRoomsEquals(((CKernel)other)._PhysicalRooms) &&
				_SystemRoom.Equals(((CKernel)other)._SystemRoom) &&
				DanteBoxesEquals(((CKernel)other)._DanteBoxes) &&
				ConnectorsInUseArrayEquals(((CKernel)other)._ConnectorsInUseArray) &&
				DevicePoolResourcesEquals(((CKernel)other)._DevicePoolResources) &&
				AllocatedConnectorsEquals(((CKernel)other)._AllocatedConnectors) &&
				PLinkDeviceAllocationsEquals(((CKernel)other)._PLinkDeviceAllocations) &&
				GPIOPinsEquals(((CKernel)other)._GPIOPins) &&
				KernelRoomChannelsEquals(((CKernel)other)._KernelRoomChannels) &&
				_StackSettingsObj.Equals(((CKernel)other)._StackSettingsObj) &&
				ControllerAllocationObjArrayEquals(((CKernel)other)._ControllerAllocationObjArray) &&
				DeviceCardPairArrayEquals(((CKernel)other)._DeviceCardPairArray) &&
				DevCardArrayEquals(((CKernel)other)._DevCardArray) &&
				TimpDevicePropObjsEquals(((CKernel)other)._TimpDevicePropObjs) &&
				SystemPoolResourcesEquals(((CKernel)other)._SystemPoolResources) &&
				BeamForm2DevicePropsEquals(((CKernel)other)._BeamForm2DeviceProps) &&
				UserDefinedProjectPropertiesEquals(((CKernel)other)._UserDefinedProjectProperties) &&
				ProjectNotesEquals(((CKernel)other)._ProjectNotes) &&
				OutputRefCustomTrackersEquals(((CKernel)other)._OutputRefCustomTrackers) &&
				Dialog20DevicePropsArrayEquals(((CKernel)other)._Dialog20DevicePropsArray) &&
				CP2USBExpanderDevicePropsArrayEquals(((CKernel)other)._CP2USBExpanderDevicePropsArray) &&
				CP2GPIOExpanderDevicePropsArrayEquals(((CKernel)other)._CP2GPIOExpanderDevicePropsArray) &&
				HuddleDevicePropsEquals(((CKernel)other)._HuddleDeviceProps) &&
				CTBeamForm2DevicePropsEquals(((CKernel)other)._CTBeamForm2DeviceProps) &&
				BluetoothDevicePropsEquals(((CKernel)other)._BluetoothDeviceProps) &&
				_OriginalVersion.Equals(((CKernel)other)._OriginalVersion) &&
				_CurrentVersion.Equals(((CKernel)other)._CurrentVersion) &&
				_CheckList.Equals(((CKernel)other)._CheckList) &&
				CTHBeamForm2DevicePropsEquals(((CKernel)other)._CTHBeamForm2DeviceProps) &&
				CT2DevicePropsEquals(((CKernel)other)._CT2DeviceProps) &&
				Dialog360DevicePropsEquals(((CKernel)other)._Dialog360DeviceProps) &&
				Dialog360MicDevicePropsEquals(((CKernel)other)._Dialog360MicDeviceProps)
				;
		}

		/// <summary>
		/// Returns the base class's hash code, which is not computed from the members that Equals
		/// compares.
		/// </summary>
		public override int GetHashCode() 
		{
			return base.GetHashCode();
		}

        /// <summary>
        /// The checks are joined with &amp;&amp;, so this returns false as soon as any one check fails, and
        /// the checks after it are not evaluated.
        /// </summary>
        public virtual bool IsValid()
        {
            // Only the scalar values read through _Kernel are checked; the arrays and nested
            // objects are not validated by this method. Each IsValid... helper receives the single
            // value it checks, in the same order the scalars are reset and copied above.
            return (
                    IsValidName(_Kernel.Name) &&
                    IsValidID(_Kernel.ID) &&
                    IsValidOperationMode(_Kernel.OperationMode) &&
                    IsValidAuditRan(_Kernel.AuditRan) &&
                    IsValidDate(_Kernel.Date) &&
                    IsValidStackName(_Kernel.StackName) &&
                    IsValidSolutionName(_Kernel.SolutionName) &&
                    IsValidDescription(_Kernel.Description) &&
                    IsValidAuthor(_Kernel.Author) &&
                    IsValidMajorVersion(_Kernel.MajorVersion) &&
                    IsValidMinorVersion(_Kernel.MinorVersion) &&
                    IsValidNextPhysRoomID(_Kernel.NextPhysRoomID) &&
                    IsValidNextNewDeviceID(_Kernel.NextNewDeviceID) &&
                    IsValidNextKernelRoomChannelID(_Kernel.NextKernelRoomChannelID) &&
                    IsValidNextBeamForm2DevicePropsID(_Kernel.NextBeamForm2DevicePropsID) &&
                    IsValidNextGPIOPinID(_Kernel.NextGPIOPinID) &&
                    IsValidNextDevicePoolResourceID(_Kernel.NextDevicePoolResourceID) &&
                    IsValidNextSystemPoolResourceID(_Kernel.NextSystemPoolResourceID) &&
                    IsValidNextUserDefinedProjectPropID(_Kernel.NextUserDefinedProjectPropID) &&
                    IsValidNextProjectNoteID(_Kernel.NextProjectNoteID) &&
                    IsValidNextCardID(_Kernel.NextCardID) &&
                    IsValidNextOutputRefCustomTrackerID(_Kernel.NextOutputRefCustomTrackerID) &&
                    IsValidLocateTimeout(_Kernel.LocateTimeout) &&
                    IsValidNextCTBeamForm2DevicePropsID(_Kernel.NextCTBeamForm2DevicePropsID) &&
                    IsValidNextCTDanteBeamForm2DevicePropsID(_Kernel.NextCTDanteBeamForm2DevicePropsID) &&
                    IsValidNextBluetoothDevicePropsID(_Kernel.NextBluetoothDevicePropsID) &&
                    IsValidNextCameraID(_Kernel.NextCameraID)
                );
        }
    }
}
