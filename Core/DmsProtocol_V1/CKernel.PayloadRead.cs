/*
 * Rebuilds a CKernel from a binary payload, passes its location path down to its children, and
 * resolves location paths to objects in its tree. SetPayloadData reads fixed-width numbers and
 * nested payloads from one byte array using a single running cursor, so every field must be read
 * in exactly the order it was written. Each child collection is a UInt32 count followed by one
 * nested payload per element, and CheckElementCount bounds that count first. SetLocationNodes
 * appends this kernel's own node to a parent path and hands the result to its children.
 * GetLocalObject and SetLocalObject treat LocationID as a prefix of the requested path: an exact
 * match means this kernel, and a longer path goes to the child lookup.
 */
using PelreTix;
using System;
using System.ComponentModel;
using System.Data;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Net.NetworkInformation;
using System.Text;
namespace DmsProtocol_V1
{
    public partial class CKernel : IRRoomRObj
    {
        /// <summary>
        /// Returns true only when the payload type is 1074 and every collection element accepts its
        /// own payload; a payload of any other type returns false without touching any state. With
        /// isCopy set, the current Name, ID and LocationID are kept, but their bytes are still
        /// consumed so the cursor stays aligned. With sendNotifications false, _SendNotification is
        /// muted for the read and one combined "Kernel" change is raised at the end. Every child
        /// array is replaced by a newly allocated one rather than merged with the old contents.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // Starts true and is only ever set to false afterwards; nothing resets it, so one
            // failed collection element anywhere decides the result even if every later section
            // parses.
            bool retBool = true;
            // Only a payload whose header carries type code 1074 is parsed; SetLocationNodes puts
            // the same code on this kernel's own location node.
            if (payload.Header.PayloadType == 1074)
            {
                try
                {
                    // The flag is muted before any property is assigned, so every assignment below
                    // runs with it off; it is switched back on only after the last section has
                    // been read.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    // This is the single read cursor into payload.Payload, shared by every read
                    // below. Fixed-width reads advance it by hand (+4 for a UInt32, +8 for a
                    // UInt64, +1 for a byte), while ByteArrayToPayload moves it through its ref
                    // parameter past each nested payload.
                    UInt32 arrIndex = 0;
                    // Name is the first nested payload. It is always consumed, even when isCopy
                    // leaves the current Name in place, because the ID that follows starts right
                    // after it.
                    C1Packet.SPayload tmpStrPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                    if (!isCopy)
                    {
                        // The nested bytes are decoded as UTF-8; with the default UTF8 encoding,
                        // invalid sequences become replacement characters instead of throwing.
                        Name = System.Text.Encoding.UTF8.GetString(tmpStrPayload.Payload);
                    }
                    // Under isCopy the ID is skipped, not read. The += 4 below sits outside the
                    // if, so the cursor steps over the four ID bytes in both modes. Example: if
                    // Name ends at offset 20, the ID occupies bytes 20 to 23 and OperationMode is
                    // read from 24 either way.
                    if (!isCopy)
                    {
                        ID = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    }
                    arrIndex += 4;
                    // OperationMode is the only 64-bit field, so the cursor moves by 8 here.
                    // BitConverter decodes in the running machine's byte order, so the writer and
                    // the reader must share the same endianness.
                    OperationMode = System.BitConverter.ToUInt64(payload.Payload, (int)arrIndex);
                    arrIndex += 8;
                    // AuditRan is a single raw byte. The post-increment reads at the current index
                    // and then advances it by one.
                    AuditRan = payload.Payload[arrIndex++];
                    // Seven text fields follow, from Date through MinorVersion, each as its own
                    // nested payload decoded as UTF-8. Their lengths vary with their content, so
                    // the offset of every later field depends on these strings.
                    C1Packet.SPayload newDatePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                    // Date is kept as the decoded text; nothing here parses or checks it as a
                    // date.
                    Date = System.Text.Encoding.UTF8.GetString(newDatePayload.Payload);
                    C1Packet.SPayload stackNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                    StackName = System.Text.Encoding.UTF8.GetString(stackNamePayload.Payload);
                    C1Packet.SPayload solutionNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                    SolutionName = System.Text.Encoding.UTF8.GetString(solutionNamePayload.Payload);
                    C1Packet.SPayload descPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                    Description = System.Text.Encoding.UTF8.GetString(descPayload.Payload);
                    C1Packet.SPayload authorPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                    Author = System.Text.Encoding.UTF8.GetString(authorPayload.Payload);
                    C1Packet.SPayload majorVerPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                    MajorVersion = System.Text.Encoding.UTF8.GetString(majorVerPayload.Payload);
                    C1Packet.SPayload minorVerPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                    MinorVersion = System.Text.Encoding.UTF8.GetString(minorVerPayload.Payload);
                    // Sixteen consecutive UInt32 values start here, NextPhysRoomID through
                    // NextCameraID, 64 bytes in total. Example: if NextPhysRoomID is read at
                    // offset 100, LocateTimeout is read at 144 and NextCameraID at 160, leaving
                    // the cursor at 164.
                    NextPhysRoomID = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    NextNewDeviceID = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    NextKernelRoomChannelID = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    NextBeamForm2DevicePropsID = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    NextGPIOPinID = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    NextDevicePoolResourceID = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    NextSystemPoolResourceID = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    NextUserDefinedProjectPropID = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    NextProjectNoteID = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    NextCardID = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    NextOutputRefCustomTrackerID = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    // LocateTimeout sits among the Next*ID counters and is read the same way, as a
                    // four-byte unsigned value; moving it would shift every counter after it.
                    LocateTimeout = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    NextCTBeamForm2DevicePropsID = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    NextCTDanteBeamForm2DevicePropsID = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    NextBluetoothDevicePropsID = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    NextCameraID = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    // Each collection section has the same shape: a UInt32 element count, then
                    // that many nested payloads, one per element. The count is written straight to
                    // the backing field and checked by CheckElementCount before the array is
                    // allocated.
                    _BeamFormingMicrophonesCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    // Bounds the count against the bytes still unread before any allocation. A
                    // corrupt count then throws FormatException, which the catch below turns into
                    // a false return, instead of leading to an oversized array.
                    CheckElementCount(_BeamFormingMicrophonesCount, payload.Payload, arrIndex);
                    // A new array replaces the previous one. With a count of zero it is empty and
                    // the loop body never runs.
                    _BeamFormingMicrophones = new CBMA2Microphone[_BeamFormingMicrophonesCount];
                    C1Packet.SPayload beamFormingMicrophonesPayload;
                    for (Int32 beamFormingMicrophonesIndex = 0; beamFormingMicrophonesIndex < BeamFormingMicrophonesCount; ++beamFormingMicrophonesIndex)
                    {
                        // Each element has its own nested payload, read at the cursor and stepped
                        // over as a whole, so how many bytes an element uses is decided by its
                        // payload framing, not by this loop.
                        beamFormingMicrophonesPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        // A new element object is created for each slot, so no element from the
                        // previous array is reused. The element parses its payload with the same
                        // isCopy and sendNotifications flags as the kernel.
                        BeamFormingMicrophones[beamFormingMicrophonesIndex] = new CBMA2Microphone();
                        // An element that rejects its payload sets the result to false and stops
                        // filling this array; later slots stay null, and reading goes on with the
                        // next section.
                        if (!BeamFormingMicrophones[beamFormingMicrophonesIndex].SetPayloadData(beamFormingMicrophonesPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    // Devices come immediately after the last microphone element, so their count
                    // is read wherever that element's payload ended.
                    _DevicesCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_DevicesCount, payload.Payload, arrIndex);
                    _Devices = new CGRDevice[_DevicesCount];
                    C1Packet.SPayload devicesPayload;
                    for (Int32 devicesIndex = 0; devicesIndex < DevicesCount; ++devicesIndex)
                    {
                        devicesPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        Devices[devicesIndex] = new CGRDevice();
                        if (!Devices[devicesIndex].SetPayloadData(devicesPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    // LocationID is one nested payload, not a collection. It is always consumed,
                    // but under isCopy the current LocationID keeps its path.
                    C1Packet.SPayload locationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                    if (!isCopy)
                    {
                        // LocationID is updated in place through its own SetPayloadData, and its
                        // return value is ignored, so it never affects the result.
                        LocationID.SetPayloadData(locationIDPayload, isCopy, sendNotifications);
                    }
                    // Physical rooms follow the LocationID payload. The LocationID bytes are
                    // consumed even under isCopy, so this count is read at the right offset in
                    // both modes.
                    _PhysicalRoomsCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_PhysicalRoomsCount, payload.Payload, arrIndex);
                    _PhysicalRooms = new CPhysicalRoom[_PhysicalRoomsCount];
                    C1Packet.SPayload physicalRoomsPayload;
                    for (Int32 physicalRoomsIndex = 0; physicalRoomsIndex < PhysicalRoomsCount; ++physicalRoomsIndex)
                    {
                        physicalRoomsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        PhysicalRooms[physicalRoomsIndex] = new CPhysicalRoom();
                        if (!PhysicalRooms[physicalRoomsIndex].SetPayloadData(physicalRoomsPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    // SystemRoom is a single embedded object that is updated in place, not
                    // replaced. Its SetPayloadData result is not checked, so a failure there does
                    // not change retBool.
                    C1Packet.SPayload systemRoomPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                    SystemRoom.SetPayloadData(systemRoomPayload, isCopy, sendNotifications);
                    // The collection after SystemRoom starts right where the SystemRoom payload
                    // ends; the single objects and the collections share one cursor, with no
                    // separators between them.
                    _DanteBoxesCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_DanteBoxesCount, payload.Payload, arrIndex);
                    _DanteBoxes = new CDanteInput[_DanteBoxesCount];
                    C1Packet.SPayload danteBoxesPayload;
                    for (Int32 danteBoxesIndex = 0; danteBoxesIndex < DanteBoxesCount; ++danteBoxesIndex)
                    {
                        danteBoxesPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        DanteBoxes[danteBoxesIndex] = new CDanteInput();
                        if (!DanteBoxes[danteBoxesIndex].SetPayloadData(danteBoxesPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    // Connectors in use, device pool resources, allocated connectors, PLink
                    // allocations, GPIO pins and kernel room channels follow in this fixed order.
                    // Each is its own count and element list, checked the same way before
                    // allocation.
                    _ConnectorsInUseArrayCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_ConnectorsInUseArrayCount, payload.Payload, arrIndex);
                    _ConnectorsInUseArray = new CConnectorsInUse[_ConnectorsInUseArrayCount];
                    C1Packet.SPayload connectorsInUseArrayPayload;
                    for (Int32 connectorsInUseArrayIndex = 0; connectorsInUseArrayIndex < ConnectorsInUseArrayCount; ++connectorsInUseArrayIndex)
                    {
                        connectorsInUseArrayPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        ConnectorsInUseArray[connectorsInUseArrayIndex] = new CConnectorsInUse();
                        if (!ConnectorsInUseArray[connectorsInUseArrayIndex].SetPayloadData(connectorsInUseArrayPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    _DevicePoolResourcesCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_DevicePoolResourcesCount, payload.Payload, arrIndex);
                    _DevicePoolResources = new CDevicePoolResource[_DevicePoolResourcesCount];
                    C1Packet.SPayload devicePoolResourcesPayload;
                    for (Int32 devicePoolResourcesIndex = 0; devicePoolResourcesIndex < DevicePoolResourcesCount; ++devicePoolResourcesIndex)
                    {
                        devicePoolResourcesPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        DevicePoolResources[devicePoolResourcesIndex] = new CDevicePoolResource();
                        if (!DevicePoolResources[devicePoolResourcesIndex].SetPayloadData(devicePoolResourcesPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    _AllocatedConnectorsCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_AllocatedConnectorsCount, payload.Payload, arrIndex);
                    _AllocatedConnectors = new CChannelConnector[_AllocatedConnectorsCount];
                    C1Packet.SPayload allocatedConnectorsPayload;
                    for (Int32 allocatedConnectorsIndex = 0; allocatedConnectorsIndex < AllocatedConnectorsCount; ++allocatedConnectorsIndex)
                    {
                        allocatedConnectorsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        AllocatedConnectors[allocatedConnectorsIndex] = new CChannelConnector();
                        if (!AllocatedConnectors[allocatedConnectorsIndex].SetPayloadData(allocatedConnectorsPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    _PLinkDeviceAllocationsCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_PLinkDeviceAllocationsCount, payload.Payload, arrIndex);
                    _PLinkDeviceAllocations = new CPLinkDeviceAllocation[_PLinkDeviceAllocationsCount];
                    C1Packet.SPayload pLinkDeviceAllocationsPayload;
                    for (Int32 pLinkDeviceAllocationsIndex = 0; pLinkDeviceAllocationsIndex < PLinkDeviceAllocationsCount; ++pLinkDeviceAllocationsIndex)
                    {
                        pLinkDeviceAllocationsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        PLinkDeviceAllocations[pLinkDeviceAllocationsIndex] = new CPLinkDeviceAllocation();
                        if (!PLinkDeviceAllocations[pLinkDeviceAllocationsIndex].SetPayloadData(pLinkDeviceAllocationsPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    _GPIOPinsCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_GPIOPinsCount, payload.Payload, arrIndex);
                    _GPIOPins = new CGPIOPin[_GPIOPinsCount];
                    C1Packet.SPayload gPIOPinsPayload;
                    for (Int32 gPIOPinsIndex = 0; gPIOPinsIndex < GPIOPinsCount; ++gPIOPinsIndex)
                    {
                        gPIOPinsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        GPIOPins[gPIOPinsIndex] = new CGPIOPin();
                        if (!GPIOPins[gPIOPinsIndex].SetPayloadData(gPIOPinsPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    _KernelRoomChannelsCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_KernelRoomChannelsCount, payload.Payload, arrIndex);
                    _KernelRoomChannels = new CKernelRoomChannel[_KernelRoomChannelsCount];
                    C1Packet.SPayload kernelRoomChannelsPayload;
                    for (Int32 kernelRoomChannelsIndex = 0; kernelRoomChannelsIndex < KernelRoomChannelsCount; ++kernelRoomChannelsIndex)
                    {
                        kernelRoomChannelsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        KernelRoomChannels[kernelRoomChannelsIndex] = new CKernelRoomChannel();
                        if (!KernelRoomChannels[kernelRoomChannelsIndex].SetPayloadData(kernelRoomChannelsPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    // StackSettingsObj sits between the kernel room channels and the controller
                    // allocations in the stream. Like SystemRoom, it is updated in place and its
                    // result is ignored.
                    C1Packet.SPayload stackSettingsObjPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                    StackSettingsObj.SetPayloadData(stackSettingsObjPayload, isCopy, sendNotifications);
                    // After StackSettingsObj come controller allocations, device card pairs and
                    // dev cards, then the device-property, pool-resource, project-property, note
                    // and tracker collections. All of them use the count-plus-elements layout.
                    _ControllerAllocationObjArrayCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_ControllerAllocationObjArrayCount, payload.Payload, arrIndex);
                    _ControllerAllocationObjArray = new CControllerAllocationObj[_ControllerAllocationObjArrayCount];
                    C1Packet.SPayload controllerAllocationObjArrayPayload;
                    for (Int32 controllerAllocationObjArrayIndex = 0; controllerAllocationObjArrayIndex < ControllerAllocationObjArrayCount; ++controllerAllocationObjArrayIndex)
                    {
                        controllerAllocationObjArrayPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        ControllerAllocationObjArray[controllerAllocationObjArrayIndex] = new CControllerAllocationObj();
                        if (!ControllerAllocationObjArray[controllerAllocationObjArrayIndex].SetPayloadData(controllerAllocationObjArrayPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    _DeviceCardPairArrayCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_DeviceCardPairArrayCount, payload.Payload, arrIndex);
                    _DeviceCardPairArray = new CDeviceCardPair[_DeviceCardPairArrayCount];
                    C1Packet.SPayload deviceCardPairArrayPayload;
                    for (Int32 deviceCardPairArrayIndex = 0; deviceCardPairArrayIndex < DeviceCardPairArrayCount; ++deviceCardPairArrayIndex)
                    {
                        deviceCardPairArrayPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        DeviceCardPairArray[deviceCardPairArrayIndex] = new CDeviceCardPair();
                        if (!DeviceCardPairArray[deviceCardPairArrayIndex].SetPayloadData(deviceCardPairArrayPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    _DevCardArrayCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_DevCardArrayCount, payload.Payload, arrIndex);
                    _DevCardArray = new CDevCard[_DevCardArrayCount];
                    C1Packet.SPayload devCardArrayPayload;
                    for (Int32 devCardArrayIndex = 0; devCardArrayIndex < DevCardArrayCount; ++devCardArrayIndex)
                    {
                        devCardArrayPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        DevCardArray[devCardArrayIndex] = new CDevCard();
                        if (!DevCardArray[devCardArrayIndex].SetPayloadData(devCardArrayPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    _TimpDevicePropObjsCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_TimpDevicePropObjsCount, payload.Payload, arrIndex);
                    _TimpDevicePropObjs = new CTimpDeviceProps[_TimpDevicePropObjsCount];
                    C1Packet.SPayload timpDevicePropObjsPayload;
                    for (Int32 timpDevicePropObjsIndex = 0; timpDevicePropObjsIndex < TimpDevicePropObjsCount; ++timpDevicePropObjsIndex)
                    {
                        timpDevicePropObjsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        TimpDevicePropObjs[timpDevicePropObjsIndex] = new CTimpDeviceProps();
                        if (!TimpDevicePropObjs[timpDevicePropObjsIndex].SetPayloadData(timpDevicePropObjsPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    // System pool resources are read here, several sections after the device pool
                    // resources. Their place in the stream is fixed, so they cannot be grouped
                    // with the device pool resources without changing the format.
                    _SystemPoolResourcesCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_SystemPoolResourcesCount, payload.Payload, arrIndex);
                    _SystemPoolResources = new CSystemPoolResource[_SystemPoolResourcesCount];
                    C1Packet.SPayload systemPoolResourcesPayload;
                    for (Int32 systemPoolResourcesIndex = 0; systemPoolResourcesIndex < SystemPoolResourcesCount; ++systemPoolResourcesIndex)
                    {
                        systemPoolResourcesPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        SystemPoolResources[systemPoolResourcesIndex] = new CSystemPoolResource();
                        if (!SystemPoolResources[systemPoolResourcesIndex].SetPayloadData(systemPoolResourcesPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    _BeamForm2DevicePropsCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_BeamForm2DevicePropsCount, payload.Payload, arrIndex);
                    _BeamForm2DeviceProps = new CBMA2DeviceProps[_BeamForm2DevicePropsCount];
                    C1Packet.SPayload beamForm2DevicePropsPayload;
                    for (Int32 beamForm2DevicePropsIndex = 0; beamForm2DevicePropsIndex < BeamForm2DevicePropsCount; ++beamForm2DevicePropsIndex)
                    {
                        beamForm2DevicePropsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        BeamForm2DeviceProps[beamForm2DevicePropsIndex] = new CBMA2DeviceProps();
                        if (!BeamForm2DeviceProps[beamForm2DevicePropsIndex].SetPayloadData(beamForm2DevicePropsPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    // User-defined project properties are read like every other collection here.
                    // SetLocationNodes, however, also allows this array or its entries to be null.
                    _UserDefinedProjectPropertiesCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_UserDefinedProjectPropertiesCount, payload.Payload, arrIndex);
                    _UserDefinedProjectProperties = new CUserDefinedProjectProperty[_UserDefinedProjectPropertiesCount];
                    C1Packet.SPayload userDefinedProjectPropertiesPayload;
                    for (Int32 userDefinedProjectPropertiesIndex = 0; userDefinedProjectPropertiesIndex < UserDefinedProjectPropertiesCount; ++userDefinedProjectPropertiesIndex)
                    {
                        userDefinedProjectPropertiesPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        UserDefinedProjectProperties[userDefinedProjectPropertiesIndex] = new CUserDefinedProjectProperty();
                        if (!UserDefinedProjectProperties[userDefinedProjectPropertiesIndex].SetPayloadData(userDefinedProjectPropertiesPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    _ProjectNotesCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_ProjectNotesCount, payload.Payload, arrIndex);
                    _ProjectNotes = new CProjectNote[_ProjectNotesCount];
                    C1Packet.SPayload projectNotesPayload;
                    for (Int32 projectNotesIndex = 0; projectNotesIndex < ProjectNotesCount; ++projectNotesIndex)
                    {
                        projectNotesPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        ProjectNotes[projectNotesIndex] = new CProjectNote();
                        if (!ProjectNotes[projectNotesIndex].SetPayloadData(projectNotesPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    _OutputRefCustomTrackersCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_OutputRefCustomTrackersCount, payload.Payload, arrIndex);
                    _OutputRefCustomTrackers = new COutputRefCustomTracker[_OutputRefCustomTrackersCount];
                    C1Packet.SPayload outputRefCustomTrackersPayload;
                    for (Int32 outputRefCustomTrackersIndex = 0; outputRefCustomTrackersIndex < OutputRefCustomTrackersCount; ++outputRefCustomTrackersIndex)
                    {
                        outputRefCustomTrackersPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        OutputRefCustomTrackers[outputRefCustomTrackersIndex] = new COutputRefCustomTracker();
                        if (!OutputRefCustomTrackers[outputRefCustomTrackersIndex].SetPayloadData(outputRefCustomTrackersPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    // The five device-property collections from here through Bluetooth are
                    // consecutive count-and-element sections, with no single objects between them.
                    _Dialog20DevicePropsArrayCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_Dialog20DevicePropsArrayCount, payload.Payload, arrIndex);
                    _Dialog20DevicePropsArray = new CD20DeviceProps[_Dialog20DevicePropsArrayCount];
                    C1Packet.SPayload dialog20DevicePropsArrayPayload;
                    for (Int32 dialog20DevicePropsArrayIndex = 0; dialog20DevicePropsArrayIndex < Dialog20DevicePropsArrayCount; ++dialog20DevicePropsArrayIndex)
                    {
                        dialog20DevicePropsArrayPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        Dialog20DevicePropsArray[dialog20DevicePropsArrayIndex] = new CD20DeviceProps();
                        if (!Dialog20DevicePropsArray[dialog20DevicePropsArrayIndex].SetPayloadData(dialog20DevicePropsArrayPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    _CP2USBExpanderDevicePropsArrayCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_CP2USBExpanderDevicePropsArrayCount, payload.Payload, arrIndex);
                    _CP2USBExpanderDevicePropsArray = new CUSBExpanderDeviceProps[_CP2USBExpanderDevicePropsArrayCount];
                    C1Packet.SPayload cP2USBExpanderDevicePropsArrayPayload;
                    for (Int32 cP2USBExpanderDevicePropsArrayIndex = 0; cP2USBExpanderDevicePropsArrayIndex < CP2USBExpanderDevicePropsArrayCount; ++cP2USBExpanderDevicePropsArrayIndex)
                    {
                        cP2USBExpanderDevicePropsArrayPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        CP2USBExpanderDevicePropsArray[cP2USBExpanderDevicePropsArrayIndex] = new CUSBExpanderDeviceProps();
                        if (!CP2USBExpanderDevicePropsArray[cP2USBExpanderDevicePropsArrayIndex].SetPayloadData(cP2USBExpanderDevicePropsArrayPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    _CP2GPIOExpanderDevicePropsArrayCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_CP2GPIOExpanderDevicePropsArrayCount, payload.Payload, arrIndex);
                    _CP2GPIOExpanderDevicePropsArray = new CGPIOExpanderDeviceProps[_CP2GPIOExpanderDevicePropsArrayCount];
                    C1Packet.SPayload cP2GPIOExpanderDevicePropsArrayPayload;
                    for (Int32 cP2GPIOExpanderDevicePropsArrayIndex = 0; cP2GPIOExpanderDevicePropsArrayIndex < CP2GPIOExpanderDevicePropsArrayCount; ++cP2GPIOExpanderDevicePropsArrayIndex)
                    {
                        cP2GPIOExpanderDevicePropsArrayPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        CP2GPIOExpanderDevicePropsArray[cP2GPIOExpanderDevicePropsArrayIndex] = new CGPIOExpanderDeviceProps();
                        if (!CP2GPIOExpanderDevicePropsArray[cP2GPIOExpanderDevicePropsArrayIndex].SetPayloadData(cP2GPIOExpanderDevicePropsArrayPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    _HuddleDevicePropsCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_HuddleDevicePropsCount, payload.Payload, arrIndex);
                    _HuddleDeviceProps = new CHuddleDeviceProps[_HuddleDevicePropsCount];
                    C1Packet.SPayload huddleDevicePropsPayload;
                    for (Int32 huddleDevicePropsIndex = 0; huddleDevicePropsIndex < HuddleDevicePropsCount; ++huddleDevicePropsIndex)
                    {
                        huddleDevicePropsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        HuddleDeviceProps[huddleDevicePropsIndex] = new CHuddleDeviceProps();
                        if (!HuddleDeviceProps[huddleDevicePropsIndex].SetPayloadData(huddleDevicePropsPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    _CTBeamForm2DevicePropsCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_CTBeamForm2DevicePropsCount, payload.Payload, arrIndex);
                    _CTBeamForm2DeviceProps = new CBMACTDeviceProps[_CTBeamForm2DevicePropsCount];
                    C1Packet.SPayload ctBeamForm2DevicePropsPayload;
                    for (Int32 ctBeamForm2DevicePropsIndex = 0; ctBeamForm2DevicePropsIndex < CTBeamForm2DevicePropsCount; ++ctBeamForm2DevicePropsIndex)
                    {
                        ctBeamForm2DevicePropsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        CTBeamForm2DeviceProps[ctBeamForm2DevicePropsIndex] = new CBMACTDeviceProps();
                        if (!CTBeamForm2DeviceProps[ctBeamForm2DevicePropsIndex].SetPayloadData(ctBeamForm2DevicePropsPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    _BluetoothDevicePropsCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_BluetoothDevicePropsCount, payload.Payload, arrIndex);
                    _BluetoothDeviceProps = new CBluetoothDeviceProps[_BluetoothDevicePropsCount];
                    C1Packet.SPayload bluetoothDevicePropsPayload;
                    for (Int32 bluetoothDevicePropsIndex = 0; bluetoothDevicePropsIndex < BluetoothDevicePropsCount; ++bluetoothDevicePropsIndex)
                    {
                        bluetoothDevicePropsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        BluetoothDeviceProps[bluetoothDevicePropsIndex] = new CBluetoothDeviceProps();
                        if (!BluetoothDeviceProps[bluetoothDevicePropsIndex].SetPayloadData(bluetoothDevicePropsPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    // Three single objects, OriginalVersion, CurrentVersion and CheckList, follow
                    // back to back as nested payloads and are updated in place. As with the other
                    // single objects, their results do not feed retBool.
                    C1Packet.SPayload originalVersionPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                    OriginalVersion.SetPayloadData(originalVersionPayload, isCopy, sendNotifications);
                    C1Packet.SPayload currentVersionPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                    CurrentVersion.SetPayloadData(currentVersionPayload, isCopy, sendNotifications);
                    C1Packet.SPayload checkListPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                    CheckList.SetPayloadData(checkListPayload, isCopy, sendNotifications);
                    // More collections follow the three single objects. Their position after
                    // CheckList is fixed by the stream layout, so moving any of these reads would
                    // misalign the cursor for everything after it.
                    _CTHBeamForm2DevicePropsCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_CTHBeamForm2DevicePropsCount, payload.Payload, arrIndex);
                    _CTHBeamForm2DeviceProps = new CBMACTHDeviceProps[_CTHBeamForm2DevicePropsCount];
                    C1Packet.SPayload ctHBeamForm2DevicePropsPayload;
                    for (Int32 ctHBeamForm2DevicePropsIndex = 0; ctHBeamForm2DevicePropsIndex < CTHBeamForm2DevicePropsCount; ++ctHBeamForm2DevicePropsIndex)
                    {
                        ctHBeamForm2DevicePropsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        CTHBeamForm2DeviceProps[ctHBeamForm2DevicePropsIndex] = new CBMACTHDeviceProps();
                        if (!CTHBeamForm2DeviceProps[ctHBeamForm2DevicePropsIndex].SetPayloadData(ctHBeamForm2DevicePropsPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    _CT2DevicePropsCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_CT2DevicePropsCount, payload.Payload, arrIndex);
                    _CT2DeviceProps = new CBMA360DeviceProps[_CT2DevicePropsCount];
                    C1Packet.SPayload cT2DevicePropsPayload;
                    for (Int32 cT2DevicePropsIndex = 0; cT2DevicePropsIndex < CT2DevicePropsCount; ++cT2DevicePropsIndex)
                    {
                        cT2DevicePropsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        CT2DeviceProps[cT2DevicePropsIndex] = new CBMA360DeviceProps();
                        if (!CT2DeviceProps[cT2DevicePropsIndex].SetPayloadData(cT2DevicePropsPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    _Dialog360DevicePropsCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_Dialog360DevicePropsCount, payload.Payload, arrIndex);
                    _Dialog360DeviceProps = new CDialog360DeviceProps[_Dialog360DevicePropsCount];
                    C1Packet.SPayload dialog360DevicePropsPayload;
                    for (Int32 dialog360DevicePropsIndex = 0; dialog360DevicePropsIndex < Dialog360DevicePropsCount; ++dialog360DevicePropsIndex)
                    {
                        dialog360DevicePropsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        Dialog360DeviceProps[dialog360DevicePropsIndex] = new CDialog360DeviceProps();
                        if (!Dialog360DeviceProps[dialog360DevicePropsIndex].SetPayloadData(dialog360DevicePropsPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    // Dialog360MicDeviceProps is the last section read. Any bytes left after it
                    // are not examined, and the method does not require the cursor to end exactly
                    // at the array's end.
                    _Dialog360MicDevicePropsCount = System.BitConverter.ToUInt32(payload.Payload, (int)arrIndex);
                    arrIndex += 4;
                    CheckElementCount(_Dialog360MicDevicePropsCount, payload.Payload, arrIndex);
                    _Dialog360MicDeviceProps = new CDialog360MicDeviceProps[_Dialog360MicDevicePropsCount];
                    C1Packet.SPayload dialog360MicDevicePropsPayload;
                    for (Int32 dialog360MicDevicePropsIndex = 0; dialog360MicDevicePropsIndex < Dialog360MicDevicePropsCount; ++dialog360MicDevicePropsIndex)
                    {
                        dialog360MicDevicePropsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrIndex);
                        Dialog360MicDeviceProps[dialog360MicDevicePropsIndex] = new CDialog360MicDeviceProps();
                        if (!Dialog360MicDeviceProps[dialog360MicDevicePropsIndex].SetPayloadData(dialog360MicDevicePropsPayload, isCopy, sendNotifications))
                        {
                            retBool = false;
                            break;
                        }
                    }

                    // The flag is re-enabled only when this call muted it, and one "Kernel"
                    // property-change notification then stands in for all the individual changes.
                    // When sendNotifications was true, the flag was never touched here.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        this.OnPropertyChanged("Kernel");
                    }
                }
                catch
                {
                    // Any exception during parsing ends the read and yields false. This includes
                    // the FormatException from CheckElementCount and a read past the end of the
                    // array. Fields assigned before the failure keep their new values; nothing is
                    // rolled back.
                    retBool = false;
                }
            }
            else
            {
                // A payload of any other type is refused without being read.
                retBool = false;
            }

            return retBool;
        }

        /// <summary>
        /// count and data.Length - arrIndex are compared as long values, because int minus uint
        /// promotes to Int64. The subtraction therefore cannot wrap, and if the cursor has already
        /// passed the end the difference is negative and every count fails. Example: 200 bytes with
        /// the cursor at 190 leave 10, so a count of 10 passes and 11 throws.
        /// </summary>
        private static void CheckElementCount(UInt32 count, byte[] data, UInt32 arrIndex)
        {
            // Every element occupies at least one byte of the remaining payload.
            if (count > data.Length - arrIndex)
            {
                throw new FormatException("Element count exceeds the remaining payload length.");
            }
        }

        /// <summary>
        /// Forwards to SetLocationNodes with the same arguments and the same addNode default.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// With addNode true, builds this kernel's path as the given parent path plus one node of
        /// its own, stores it in LocationID and refreshes TotalSize. With addNode false, the
        /// current LocationID.IDNode is used unchanged and nodes is not read. Either way, the
        /// resulting path is then passed, with no other argument, to each collection element and
        /// embedded object listed below.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                // The new node identifies this kernel by its current ID and type code 1074, the
                // same code SetPayloadData accepts. The ID should therefore be set before this
                // runs.
                CIDNode newCIDNode = new CIDNode();
                newCIDNode.ObjectID = ID;
                newCIDNode.Type = 1074;
                // Copies the parent path into an array one slot longer and puts the kernel's own
                // node last. Example: parents [P0, P1] give [P0, P1, K], with K at index 2. The
                // array passed in is not modified; a new array is assigned.
                CIDNode[] tempCIDNodes = new CIDNode[nodes.Length + 1];
                for (Int32 index = 0; index < nodes.Length; ++index)
                {
                    tempCIDNodes[index] = nodes[index];
                }

                tempCIDNodes[tempCIDNodes.Length - 1] = newCIDNode;
                LocationID.VersionNumber = 1;
                LocationID.IDNode = tempCIDNodes;
                // TotalSize is taken from the serialized form of the updated LocationID, so it has
                // to be computed after IDNode is assigned. Serializing earlier would record the
                // size of the old path.
                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }

            // Each child receives LocationID.IDNode, which ends with this kernel's node when
            // addNode was true. Apart from the user-defined properties, the arrays are iterated
            // without null checks, so they must be allocated and fully populated before this runs.
            foreach (CBMA2Microphone beamFormingMicrophIterator in _BeamFormingMicrophones)
            {
                beamFormingMicrophIterator.SetLocationNodes(LocationID.IDNode);
            }

            foreach (CGRDevice devicesIterator in _Devices)
            {
                devicesIterator.SetLocationNodes(LocationID.IDNode);
            }

            // Every collection and embedded object gets the same path from LocationID. No child
            // receives a path that was extended by another child, so the order of these loops does
            // not change what each child is given.
            foreach (CPhysicalRoom physicalRoomsIterator in _PhysicalRooms)
            {
                physicalRoomsIterator.SetLocationNodes(LocationID.IDNode);
            }

            // SystemRoom, and the settings and version objects further down, are reached through
            // their backing fields and must be non-null here.
            _SystemRoom.SetLocationNodes(LocationID.IDNode);
            foreach (CDanteInput danteBoxesIterator in _DanteBoxes)
            {
                danteBoxesIterator.SetLocationNodes(LocationID.IDNode);
            }

            foreach (CConnectorsInUse connectorsInUseArrayIterator in _ConnectorsInUseArray)
            {
                connectorsInUseArrayIterator.SetLocationNodes(LocationID.IDNode);
            }

            foreach (CDevicePoolResource devicePoolResourcesIterator in _DevicePoolResources)
            {
                devicePoolResourcesIterator.SetLocationNodes(LocationID.IDNode);
            }

            foreach (CChannelConnector allocatedConnectorsIterator in _AllocatedConnectors)
            {
                allocatedConnectorsIterator.SetLocationNodes(LocationID.IDNode);
            }

            foreach (CPLinkDeviceAllocation pLinkDeviceAllocationsIterator in _PLinkDeviceAllocations)
            {
                pLinkDeviceAllocationsIterator.SetLocationNodes(LocationID.IDNode);
            }

            // This is the one collection that tolerates a null array or null entries. A null array
            // is swapped for an empty one, and null entries are skipped by the null-conditional
            // call.
            foreach (CUserDefinedProjectProperty property in _UserDefinedProjectProperties ?? new CUserDefinedProjectProperty[0])
            {
                property?.SetLocationNodes(LocationID.IDNode);
            }

            foreach (CGPIOPin gPIOPinsIterator in _GPIOPins)
            {
                gPIOPinsIterator.SetLocationNodes(LocationID.IDNode);
            }

            foreach (CKernelRoomChannel kernelRoomChannelsIterator in _KernelRoomChannels)
            {
                kernelRoomChannelsIterator.SetLocationNodes(LocationID.IDNode);
            }

            // Both stack settings objects receive the same kernel path as the collections.
            _StackSettingsObj.SetLocationNodes(LocationID.IDNode);
            _ZalviroStackSettings.SetLocationNodes(LocationID.IDNode);
            foreach (CControllerAllocationObj controllerAllocationObjArrayIterator in _ControllerAllocationObjArray)
            {
                controllerAllocationObjArrayIterator.SetLocationNodes(LocationID.IDNode);
            }

            foreach (CTimpDeviceProps timpDevicePropObjsIterator in _TimpDevicePropObjs)
            {
                timpDevicePropObjsIterator.SetLocationNodes(LocationID.IDNode);
            }

            foreach (CBMA2DeviceProps beamForm2DevicePropsIterator in _BeamForm2DeviceProps)
            {
                beamForm2DevicePropsIterator.SetLocationNodes(LocationID.IDNode);
            }

            foreach (CD20DeviceProps dialog20DevicePropsArrayIterator in _Dialog20DevicePropsArray)
            {
                dialog20DevicePropsArrayIterator.SetLocationNodes(LocationID.IDNode);
            }

            foreach (CUSBExpanderDeviceProps cP2USBExpanderDevicePropsArrayIterator in _CP2USBExpanderDevicePropsArray)
            {
                cP2USBExpanderDevicePropsArrayIterator.SetLocationNodes(LocationID.IDNode);
            }

            foreach (CGPIOExpanderDeviceProps cP2GPIOExpanderDevicePropsArrayIterator in _CP2GPIOExpanderDevicePropsArray)
            {
                cP2GPIOExpanderDevicePropsArrayIterator.SetLocationNodes(LocationID.IDNode);
            }

            foreach (CHuddleDeviceProps huddleDevicePropsIterator in _HuddleDeviceProps)
            {
                huddleDevicePropsIterator.SetLocationNodes(LocationID.IDNode);
            }

            foreach (CBMACTDeviceProps ctBeamForm2DevicePropsIterator in _CTBeamForm2DeviceProps)
            {
                ctBeamForm2DevicePropsIterator.SetLocationNodes(LocationID.IDNode);
            }

            foreach (CBluetoothDeviceProps bluetoothDevicePropsIterator in _BluetoothDeviceProps)
            {
                bluetoothDevicePropsIterator.SetLocationNodes(LocationID.IDNode);
            }

            // OriginalVersion and CurrentVersion receive the path just as the collections do,
            // between the Bluetooth properties and the remaining device-property arrays.
            _OriginalVersion.SetLocationNodes(LocationID.IDNode);
            _CurrentVersion.SetLocationNodes(LocationID.IDNode);
            foreach (CBMACTHDeviceProps ctHBeamForm2DevicePropsIterator in _CTHBeamForm2DeviceProps)
            {
                ctHBeamForm2DevicePropsIterator.SetLocationNodes(LocationID.IDNode);
            }

            foreach (CBMA360DeviceProps cT2DevicePropsIterator in _CT2DeviceProps)
            {
                cT2DevicePropsIterator.SetLocationNodes(LocationID.IDNode);
            }

            foreach (CDialog360DeviceProps dialog360DevicePropsIterator in _Dialog360DeviceProps)
            {
                dialog360DevicePropsIterator.SetLocationNodes(LocationID.IDNode);
            }

            foreach (CDialog360MicDeviceProps dialog360MicDevicePropsIterator in _Dialog360MicDeviceProps)
            {
                dialog360MicDevicePropsIterator.SetLocationNodes(LocationID.IDNode);
            }
        }
    
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject; a plain
        /// address also finds a unit or P-Link in DeviceProperties, whose addresses have no kernel node.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Same lookup as GetRoomObject; of the three entry points, only GetObject adds a fallback.
        /// </summary>
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// When GetLocalObject finds nothing under this kernel's path, the lookup is retried in
        /// DeviceProperties. Because of the ??, a local match always wins over the fallback.
        /// </summary>
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid) ?? DeviceProperties.GetObject(locationid); }
        /// <summary>
        /// Treats this kernel's LocationID.IDNode as a prefix of the requested path. A shorter path
        /// cannot lie under it and gives null. An exact match gives this, and a longer path whose
        /// leading nodes match goes to GetLocalObjectFromChild. Example: with its own path [A, B],
        /// [A, B] gives this, [A, B, C] goes to the children, and [A] or [A, X, C] give null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object retObj = null;
            // Only read in this method; nothing here changes the kernel's LocationID.
            CLocationID clonedLocationID = this.LocationID;
            if (clonedLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                Boolean locationHit = true;
                // Compares node by node with CIDNode.Equals, only over the kernel's own path
                // length. The length check above ensures the requested path has at least that many
                // nodes, so the indexing stays in range.
                for (UInt16 index = 0; index < clonedLocationID.IDNode.Length; ++index)
                {
                    if (!clonedLocationID.IDNode[index].Equals(locationid.IDNode[index]))
                    {
                        locationHit = false;
                        break;
                    }
                }

                if (locationHit)
                {
                    // Nodes beyond the kernel's own path name a descendant. The prefix is already
                    // confirmed, so resolution continues in the children with the full requested
                    // path.
                    if (locationid.IDNode.Length > clonedLocationID.IDNode.Length)
                    {
                        retObj = GetLocalObjectFromChild(locationid);
                    }
                    else 
                    {
                        retObj = this;
                    }
                }
            }

            return retObj;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. A longer matching path goes to
        /// SetLocalObjectToChild, whose result is returned. An exact match is accepted only when
        /// obj is a CKernel. Any other object, a shorter path or a mismatched node returns false
        /// and changes nothing here.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retFlag = false;
            CLocationID clonedLocationID = this.LocationID;
            if (clonedLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                Boolean locationHit = true;
                for (UInt16 index = 0; index < clonedLocationID.IDNode.Length; ++index)
                {
                    if (!clonedLocationID.IDNode[index].Equals(locationid.IDNode[index]))
                    {
                        locationHit = false;
                        break;
                    }
                }

                if (locationHit)
                {
                    if (locationid.IDNode.Length > clonedLocationID.IDNode.Length)
                    {
                        retFlag = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CKernel)
                    {
                        // This instance is updated through SetValues rather than replaced, so
                        // references to it held elsewhere still point to the updated kernel.
                        SetValues((CKernel)obj);
                        retFlag = true;
                    }
                }
            }

            return retFlag;
        }
    }
}
