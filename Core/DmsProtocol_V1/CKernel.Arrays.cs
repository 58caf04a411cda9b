/*
 * Manages the child objects of a CKernel: it pushes notification settings down to every child,
 * checks candidate scalar values against fixed ranges and length limits, allocates the child
 * arrays, and compares those arrays element by element. Each child array is paired with a count
 * field (for example _Devices with _DevicesCount). The Set…Array methods size each array from its
 * count, SetSendNotification walks each array up to that same count, and the …Equals methods
 * compare by the array's actual Length. So a count has to be assigned before its Set…Array method
 * runs, and it must not grow afterwards without a new allocation. The validators only compute a
 * bool; nothing here applies or rejects a value.
 */
using DmsProtocol_V1;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DmsProtocol_V1
{
    public partial class CKernel : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Removes leftover unknown XML nodes and attributes from this kernel and from its six
        /// single-object children (location, system room, stack settings, both versions,
        /// checklist). The array elements are not visited, so their extra nodes survive this call.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            // These calls go through the properties rather than the backing fields, so any logic
            // in those getters runs here. Each child must exist, otherwise the call throws
            // NullReferenceException.
            LocationID.ClearExtraNodes();
            SystemRoom.ClearExtraNodes();
            StackSettingsObj.ClearExtraNodes();
            OriginalVersion.ClearExtraNodes();
            CurrentVersion.ClearExtraNodes();
            CheckList.ClearExtraNodes();
        }

        /// <summary>
        /// Turns change notifications on or off for the whole tree in one call: it sets this
        /// object's flag, then calls SetSendNotification on every allocated array element and on
        /// each single-object child. The default argument of true means a bare call re-enables
        /// notifications.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // The kernel's own flag is set before any child is touched, so this object's state is
            // already updated even if a later child call throws.
            _SendNotification = send;
            // Every loop is bounded by the count field, not by the array's Length. If a count is
            // larger than its array, the loop throws IndexOutOfRangeException. If it is smaller,
            // the trailing elements keep their old setting. Set…Array keeps the two in step.
            for(int xi = 0; xi < _BeamFormingMicrophonesCount; ++xi)
            {
                _BeamFormingMicrophones[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _DevicesCount; ++xi)
            {
                _Devices[xi].SetSendNotification(send);
            }
            // Single children sit between the array loops and are called directly with no null
            // check. _LocationID, _SystemRoom, _StackSettingsObj and the three below must all be
            // non-null before this method runs.
            _LocationID.SetSendNotification(send);
            for(int xi = 0; xi < _PhysicalRoomsCount; ++xi)
            {
                _PhysicalRooms[xi].SetSendNotification(send);
            }
            _SystemRoom.SetSendNotification(send);
            for(int xi = 0; xi < _DanteBoxesCount; ++xi)
            {
                _DanteBoxes[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _ConnectorsInUseArrayCount; ++xi)
            {
                _ConnectorsInUseArray[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _DevicePoolResourcesCount; ++xi)
            {
                _DevicePoolResources[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _AllocatedConnectorsCount; ++xi)
            {
                _AllocatedConnectors[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _PLinkDeviceAllocationsCount; ++xi)
            {
                _PLinkDeviceAllocations[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _GPIOPinsCount; ++xi)
            {
                _GPIOPins[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _KernelRoomChannelsCount; ++xi)
            {
                _KernelRoomChannels[xi].SetSendNotification(send);
            }
            _StackSettingsObj.SetSendNotification(send);
            for(int xi = 0; xi < _ControllerAllocationObjArrayCount; ++xi)
            {
                _ControllerAllocationObjArray[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _DeviceCardPairArrayCount; ++xi)
            {
                _DeviceCardPairArray[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _DevCardArrayCount; ++xi)
            {
                _DevCardArray[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _TimpDevicePropObjsCount; ++xi)
            {
                _TimpDevicePropObjs[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _SystemPoolResourcesCount; ++xi)
            {
                _SystemPoolResources[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _BeamForm2DevicePropsCount; ++xi)
            {
                _BeamForm2DeviceProps[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _UserDefinedProjectPropertiesCount; ++xi)
            {
                _UserDefinedProjectProperties[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _ProjectNotesCount; ++xi)
            {
                _ProjectNotes[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _OutputRefCustomTrackersCount; ++xi)
            {
                _OutputRefCustomTrackers[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _Dialog20DevicePropsArrayCount; ++xi)
            {
                _Dialog20DevicePropsArray[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _CP2USBExpanderDevicePropsArrayCount; ++xi)
            {
                _CP2USBExpanderDevicePropsArray[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _CP2GPIOExpanderDevicePropsArrayCount; ++xi)
            {
                _CP2GPIOExpanderDevicePropsArray[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _HuddleDevicePropsCount; ++xi)
            {
                _HuddleDeviceProps[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _CTBeamForm2DevicePropsCount; ++xi)
            {
                _CTBeamForm2DeviceProps[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _BluetoothDevicePropsCount; ++xi)
            {
                _BluetoothDeviceProps[xi].SetSendNotification(send);
            }
            // The version pair and the checklist are handled here, after the Bluetooth props and
            // before the last four arrays; the order has no data dependency between children.
            _OriginalVersion.SetSendNotification(send);
            _CurrentVersion.SetSendNotification(send);
            _CheckList.SetSendNotification(send);
            for(int xi = 0; xi < _CTHBeamForm2DevicePropsCount; ++xi)
            {
                _CTHBeamForm2DeviceProps[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _CT2DevicePropsCount; ++xi)
            {
                _CT2DeviceProps[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _Dialog360DevicePropsCount; ++xi)
            {
                _Dialog360DeviceProps[xi].SetSendNotification(send);
            }
            for(int xi = 0; xi < _Dialog360MicDevicePropsCount; ++xi)
            {
                _Dialog360MicDeviceProps[xi].SetSendNotification(send);
            }
        }

        /// <summary>
        /// Accepts a room or kernel name by length alone. Null is rejected, and anything up to 256
        /// characters passes. For example, a 256-character string returns true and a 257-character
        /// one returns false. The characters themselves are not checked.
        /// </summary>
        protected bool IsValidName(string name)
        {
            bool valid = true;
            // The null test comes first, and || short-circuits, so Length is never read on a null
            // reference.
            if(null == name || 0 > name.Length || 256 < name.Length)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Follows the range-and-step template shared by the numeric validators: the value must lie
        /// in [min, max], and (value − min) must be a multiple of the step, except that max itself
        /// is always allowed. Here the range is the whole uint span and the step is 1. So every
        /// uint passes: 0, 7 and 4294967295 all return true.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // For a uint, neither comparison can be true, and id % 1 is always 0, so valid stays
            // true throughout.
            if((uint.MinValue > id) || (uint.MaxValue < id))
            {
                valid = false;
            }
            else if((0 != id % 1) && (uint.MaxValue != id))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// The same template widened to ulong: the whole 0 … 18446744073709551615 span with step 1,
        /// so every operation-mode value returns true. Any narrowing of the allowed modes would
        /// have to be added here.
        /// </summary>
        protected bool IsValidOperationMode(ulong operationmode)
        {
            bool valid = true;
            if((ulong.MinValue > operationmode) || (ulong.MaxValue < operationmode))
            {
                valid = false;
            }
            else if((0 != operationmode % 1) && (ulong.MaxValue != operationmode))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Limits the audit state to 0 through 3 inclusive. Tracing it: 2 passes both tests; 4
        /// fails the first test because 3 &lt; 4; 255 fails the same way. Since the step is 1,
        /// every value inside the range passes the second test.
        /// </summary>
        protected bool IsValidAuditRan(byte auditran)
        {
            bool valid = true;
            if((byte.MinValue > auditran) || (3 < auditran))
            {
                valid = false;
            }
            else if((0 != auditran % 1) && (3 != auditran))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Checks only that the date text is non-null and at most 25 characters; the content is not
        /// parsed. A 25-character string returns true, and a 26-character one returns false
        /// whatever it contains.
        /// </summary>
        protected bool IsValidDate(string date)
        {
            bool valid = true;
            if(null == date || 0 > date.Length || 25 < date.Length)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Stack names share the 32-character ceiling used for solution names and authors. A
        /// 32-character name passes and a 33-character one fails. Null fails before Length is read.
        /// </summary>
        protected bool IsValidStackName(string stackname)
        {
            bool valid = true;
            if(null == stackname || 0 > stackname.Length || 32 < stackname.Length)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same 32-character, non-null rule as the stack name. The two limits are separate
        /// literals, so changing one does not change the other.
        /// </summary>
        protected bool IsValidSolutionName(string solutionname)
        {
            bool valid = true;
            if(null == solutionname || 0 > solutionname.Length || 32 < solutionname.Length)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Descriptions allow the longest text of these string checks apart from the name: up to
        /// 180 characters. At 181 the method returns false.
        /// </summary>
        protected bool IsValidDescription(string description)
        {
            bool valid = true;
            if(null == description || 0 > description.Length || 180 < description.Length)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Author text follows the 32-character, non-null rule. The check counts UTF-16 code units,
        /// so a character outside the Basic Multilingual Plane uses two of the 32.
        /// </summary>
        protected bool IsValidAuthor(string author)
        {
            bool valid = true;
            if(null == author || 0 > author.Length || 32 < author.Length)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// The major-version string is capped at 10 characters, and only its length is checked. For
        /// example, a 10-character value returns true and an 11-character value returns false.
        /// </summary>
        protected bool IsValidMajorVersion(string majorversion)
        {
            bool valid = true;
            if(null == majorversion || 0 > majorversion.Length || 10 < majorversion.Length)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Mirrors the major-version check with the same 10-character limit and the null rejection.
        /// </summary>
        protected bool IsValidMinorVersion(string minorversion)
        {
            bool valid = true;
            if(null == minorversion || 0 > minorversion.Length || 10 < minorversion.Length)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Covers the whole uint range with step 1, so any next-physical-room ID, including 0 and
        /// uint.MaxValue, is reported valid.
        /// </summary>
        protected bool IsValidNextPhysRoomID(uint nextphysroomid)
        {
            bool valid = true;
            if((uint.MinValue > nextphysroomid) || (uint.MaxValue < nextphysroomid))
            {
                valid = false;
            }
            else if((0 != nextphysroomid % 1) && (uint.MaxValue != nextphysroomid))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Identical template for the next device ID. The argument cannot fall outside the range,
        /// so the method always returns true.
        /// </summary>
        protected bool IsValidNextNewDeviceID(uint nextnewdeviceid)
        {
            bool valid = true;
            if((uint.MinValue > nextnewdeviceid) || (uint.MaxValue < nextnewdeviceid))
            {
                valid = false;
            }
            else if((0 != nextnewdeviceid % 1) && (uint.MaxValue != nextnewdeviceid))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same full-range rule for the next kernel room channel ID; every uint passes.
        /// </summary>
        protected bool IsValidNextKernelRoomChannelID(uint nextkernelroomchannelid)
        {
            bool valid = true;
            if((uint.MinValue > nextkernelroomchannelid) || (uint.MaxValue < nextkernelroomchannelid))
            {
                valid = false;
            }
            else if((0 != nextkernelroomchannelid % 1) && (uint.MaxValue != nextkernelroomchannelid))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Full-range, step-1 rule for the next BeamForm2 device-props ID, so every input returns
        /// true.
        /// </summary>
        protected bool IsValidNextBeamForm2DevicePropsID(uint nextbeamform2devicepropsid)
        {
            bool valid = true;
            if((uint.MinValue > nextbeamform2devicepropsid) || (uint.MaxValue < nextbeamform2devicepropsid))
            {
                valid = false;
            }
            else if((0 != nextbeamform2devicepropsid % 1) && (uint.MaxValue != nextbeamform2devicepropsid))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// The next GPIO pin ID is accepted over the whole uint span by the same two tests.
        /// </summary>
        protected bool IsValidNextGPIOPinID(uint nextgpiopinid)
        {
            bool valid = true;
            if((uint.MinValue > nextgpiopinid) || (uint.MaxValue < nextgpiopinid))
            {
                valid = false;
            }
            else if((0 != nextgpiopinid % 1) && (uint.MaxValue != nextgpiopinid))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same always-true full-range check, for the next device-pool resource ID.
        /// </summary>
        protected bool IsValidNextDevicePoolResourceID(uint nextdevicepoolresourceid)
        {
            bool valid = true;
            if((uint.MinValue > nextdevicepoolresourceid) || (uint.MaxValue < nextdevicepoolresourceid))
            {
                valid = false;
            }
            else if((0 != nextdevicepoolresourceid % 1) && (uint.MaxValue != nextdevicepoolresourceid))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Unlike the device-pool counterpart, this ID starts at 1: 0 returns false, while 1, 2 and
        /// uint.MaxValue return true. The step is still 1, so every value from 1 up passes.
        /// </summary>
        protected bool IsValidNextSystemPoolResourceID(uint nextsystempoolresourceid)
        {
            bool valid = true;
            // Rejecting 0 here matters for the else-if branch below. It only runs when the value
            // is at least 1, so the unsigned subtraction value − 1 can never wrap to
            // uint.MaxValue.
            if((1 > nextsystempoolresourceid) || (uint.MaxValue < nextsystempoolresourceid))
            {
                valid = false;
            }
            else if((0 != (nextsystempoolresourceid - 1) % 1) && (uint.MaxValue != nextsystempoolresourceid))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// The lower bound is 1, as for the system-pool ID: 0 fails the first test, and any value
        /// from 1 to uint.MaxValue is valid.
        /// </summary>
        protected bool IsValidNextUserDefinedProjectPropID(uint nextuserdefinedprojectpropid)
        {
            bool valid = true;
            if((1 > nextuserdefinedprojectpropid) || (uint.MaxValue < nextuserdefinedprojectpropid))
            {
                valid = false;
            }
            else if((0 != (nextuserdefinedprojectpropid - 1) % 1) && (uint.MaxValue != nextuserdefinedprojectpropid))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Project-note IDs also start at 1. Tracing it: 0 → 1 &gt; 0 is true → false; 5 → passes
        /// the range test, (5 − 1) % 1 is 0 → true.
        /// </summary>
        protected bool IsValidNextProjectNoteID(uint nextprojectnoteid)
        {
            bool valid = true;
            if((1 > nextprojectnoteid) || (uint.MaxValue < nextprojectnoteid))
            {
                valid = false;
            }
            else if((0 != (nextprojectnoteid - 1) % 1) && (uint.MaxValue != nextprojectnoteid))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// The next card ID uses the zero-based, full-range form, so 0 is accepted here, unlike the
        /// note and property IDs.
        /// </summary>
        protected bool IsValidNextCardID(uint nextcardid)
        {
            bool valid = true;
            if((uint.MinValue > nextcardid) || (uint.MaxValue < nextcardid))
            {
                valid = false;
            }
            else if((0 != nextcardid % 1) && (uint.MaxValue != nextcardid))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Full uint range, step 1: every next output-reference tracker ID returns true.
        /// </summary>
        protected bool IsValidNextOutputRefCustomTrackerID(uint nextoutputrefcustomtrackerid)
        {
            bool valid = true;
            if((uint.MinValue > nextoutputrefcustomtrackerid) || (uint.MaxValue < nextoutputrefcustomtrackerid))
            {
                valid = false;
            }
            else if((0 != nextoutputrefcustomtrackerid % 1) && (uint.MaxValue != nextoutputrefcustomtrackerid))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Restricts the locate timeout to 1 through 60 inclusive. For example, 0 fails because 1
        /// &gt; 0, 61 fails because 60 &lt; 61, and 30 passes. The (value − 1) step test is reached
        /// only for values of at least 1, so it cannot wrap.
        /// </summary>
        protected bool IsValidLocateTimeout(uint locatetimeout)
        {
            bool valid = true;
            if((1 > locatetimeout) || (60 < locatetimeout))
            {
                valid = false;
            }
            else if((0 != (locatetimeout - 1) % 1) && (60 != locatetimeout))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same full-range form for the next CT BeamForm2 props ID; 0 and uint.MaxValue are both
        /// valid.
        /// </summary>
        protected bool IsValidNextCTBeamForm2DevicePropsID(uint nextctbeamform2devicepropsid)
        {
            bool valid = true;
            if((uint.MinValue > nextctbeamform2devicepropsid) || (uint.MaxValue < nextctbeamform2devicepropsid))
            {
                valid = false;
            }
            else if((0 != nextctbeamform2devicepropsid % 1) && (uint.MaxValue != nextctbeamform2devicepropsid))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// The CT Dante BeamForm2 ID follows the same full-range rule and gets no tighter bound
        /// than the plain CT variant.
        /// </summary>
        protected bool IsValidNextCTDanteBeamForm2DevicePropsID(uint nextctdantebeamform2devicepropsid)
        {
            bool valid = true;
            if((uint.MinValue > nextctdantebeamform2devicepropsid) || (uint.MaxValue < nextctdantebeamform2devicepropsid))
            {
                valid = false;
            }
            else if((0 != nextctdantebeamform2devicepropsid % 1) && (uint.MaxValue != nextctdantebeamform2devicepropsid))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Every uint is accepted as the next Bluetooth props ID.
        /// </summary>
        protected bool IsValidNextBluetoothDevicePropsID(uint nextbluetoothdevicepropsid)
        {
            bool valid = true;
            if((uint.MinValue > nextbluetoothdevicepropsid) || (uint.MaxValue < nextbluetoothdevicepropsid))
            {
                valid = false;
            }
            else if((0 != nextbluetoothdevicepropsid % 1) && (uint.MaxValue != nextbluetoothdevicepropsid))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Camera IDs use the zero-based full-range rule as well, so this check never returns
        /// false.
        /// </summary>
        protected bool IsValidNextCameraID(uint nextcameraid)
        {
            bool valid = true;
            if((uint.MinValue > nextcameraid) || (uint.MaxValue < nextcameraid))
            {
                valid = false;
            }
            else if((0 != nextcameraid % 1) && (uint.MaxValue != nextcameraid))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Replaces _BeamFormingMicrophones with a new array of _BeamFormingMicrophonesCount
        /// default-constructed elements, so no slot is left null. The old array and its elements
        /// are dropped, and any state they held is lost. The count must already hold the wanted
        /// size; if it is 0, the result is an empty array.
        /// </summary>
        private void SetBeamFormingMicrophonesArray()
        {
            _BeamFormingMicrophones = new CBMA2Microphone[_BeamFormingMicrophonesCount];
            for(int xi = 0; xi < _BeamFormingMicrophonesCount; ++xi)
            {
                _BeamFormingMicrophones[xi] = new CBMA2Microphone();
            }
        }

        /// <summary>
        /// Builds _Devices from _DevicesCount with a fresh CGRDevice in each slot. After this call,
        /// the matching loop in SetSendNotification and DevicesEquals can index every element
        /// without a null check.
        /// </summary>
        private void SetDevicesArray()
        {
            _Devices = new CGRDevice[_DevicesCount];
            for(int xi = 0; xi < _DevicesCount; ++xi)
            {
                _Devices[xi] = new CGRDevice();
            }
        }

        /// <summary>
        /// Sizes _PhysicalRooms from its count. This array is separate from _SystemRoom, which is a
        /// single CPhysicalRoom and is not created here.
        /// </summary>
        private void SetPhysicalRoomsArray()
        {
            _PhysicalRooms = new CPhysicalRoom[_PhysicalRoomsCount];
            for(int xi = 0; xi < _PhysicalRoomsCount; ++xi)
            {
                _PhysicalRooms[xi] = new CPhysicalRoom();
            }
        }

        /// <summary>
        /// Creates one CDanteInput per slot in _DanteBoxes. The field and element type names
        /// differ, so search by the field name when tracing usage.
        /// </summary>
        private void SetDanteBoxesArray()
        {
            _DanteBoxes = new CDanteInput[_DanteBoxesCount];
            for(int xi = 0; xi < _DanteBoxesCount; ++xi)
            {
                _DanteBoxes[xi] = new CDanteInput();
            }
        }

        /// <summary>
        /// Allocates _ConnectorsInUseArray. The doubled "ArrayArray" in the method name comes from
        /// appending "Array" to a field name that already ends in Array.
        /// </summary>
        private void SetConnectorsInUseArrayArray()
        {
            _ConnectorsInUseArray = new CConnectorsInUse[_ConnectorsInUseArrayCount];
            for(int xi = 0; xi < _ConnectorsInUseArrayCount; ++xi)
            {
                _ConnectorsInUseArray[xi] = new CConnectorsInUse();
            }
        }

        /// <summary>
        /// Each device-pool resource starts as a new default object, so any IDs have to be filled
        /// in afterwards, for example from the next device-pool resource ID that
        /// IsValidNextDevicePoolResourceID checks.
        /// </summary>
        private void SetDevicePoolResourcesArray()
        {
            _DevicePoolResources = new CDevicePoolResource[_DevicePoolResourcesCount];
            for(int xi = 0; xi < _DevicePoolResourcesCount; ++xi)
            {
                _DevicePoolResources[xi] = new CDevicePoolResource();
            }
        }

        /// <summary>
        /// Rebuilds _AllocatedConnectors as CChannelConnector instances; the length equals
        /// _AllocatedConnectorsCount at the moment of the call.
        /// </summary>
        private void SetAllocatedConnectorsArray()
        {
            _AllocatedConnectors = new CChannelConnector[_AllocatedConnectorsCount];
            for(int xi = 0; xi < _AllocatedConnectorsCount; ++xi)
            {
                _AllocatedConnectors[xi] = new CChannelConnector();
            }
        }

        /// <summary>
        /// Allocates the PLink device allocations in full; a later change to
        /// _PLinkDeviceAllocationsCount needs another call before the loops use the new count.
        /// </summary>
        private void SetPLinkDeviceAllocationsArray()
        {
            _PLinkDeviceAllocations = new CPLinkDeviceAllocation[_PLinkDeviceAllocationsCount];
            for(int xi = 0; xi < _PLinkDeviceAllocationsCount; ++xi)
            {
                _PLinkDeviceAllocations[xi] = new CPLinkDeviceAllocation();
            }
        }

        /// <summary>
        /// Fills _GPIOPins with new CGPIOPin objects, one per counted pin.
        /// </summary>
        private void SetGPIOPinsArray()
        {
            _GPIOPins = new CGPIOPin[_GPIOPinsCount];
            for(int xi = 0; xi < _GPIOPinsCount; ++xi)
            {
                _GPIOPins[xi] = new CGPIOPin();
            }
        }

        /// <summary>
        /// Creates _KernelRoomChannels sized by its count, replacing any channels already present.
        /// </summary>
        private void SetKernelRoomChannelsArray()
        {
            _KernelRoomChannels = new CKernelRoomChannel[_KernelRoomChannelsCount];
            for(int xi = 0; xi < _KernelRoomChannelsCount; ++xi)
            {
                _KernelRoomChannels[xi] = new CKernelRoomChannel();
            }
        }

        /// <summary>
        /// Allocates the controller allocation objects array (the "ArrayArray" naming again), with
        /// every element constructed.
        /// </summary>
        private void SetControllerAllocationObjArrayArray()
        {
            _ControllerAllocationObjArray = new CControllerAllocationObj[_ControllerAllocationObjArrayCount];
            for(int xi = 0; xi < _ControllerAllocationObjArrayCount; ++xi)
            {
                _ControllerAllocationObjArray[xi] = new CControllerAllocationObj();
            }
        }

        /// <summary>
        /// Device/card pairs are built as empty CDeviceCardPair instances; linking each one to a
        /// device and a card happens elsewhere.
        /// </summary>
        private void SetDeviceCardPairArrayArray()
        {
            _DeviceCardPairArray = new CDeviceCardPair[_DeviceCardPairArrayCount];
            for(int xi = 0; xi < _DeviceCardPairArrayCount; ++xi)
            {
                _DeviceCardPairArray[xi] = new CDeviceCardPair();
            }
        }

        /// <summary>
        /// Sizes _DevCardArray from _DevCardArrayCount and constructs each CDevCard.
        /// </summary>
        private void SetDevCardArrayArray()
        {
            _DevCardArray = new CDevCard[_DevCardArrayCount];
            for(int xi = 0; xi < _DevCardArrayCount; ++xi)
            {
                _DevCardArray[xi] = new CDevCard();
            }
        }

        /// <summary>
        /// Allocates the TIMP device property objects, one CTimpDeviceProps per slot.
        /// </summary>
        private void SetTimpDevicePropObjsArray()
        {
            _TimpDevicePropObjs = new CTimpDeviceProps[_TimpDevicePropObjsCount];
            for(int xi = 0; xi < _TimpDevicePropObjsCount; ++xi)
            {
                _TimpDevicePropObjs[xi] = new CTimpDeviceProps();
            }
        }

        /// <summary>
        /// Creates the system-pool resources array.
        /// </summary>
        private void SetSystemPoolResourcesArray()
        {
            _SystemPoolResources = new CSystemPoolResource[_SystemPoolResourcesCount];
            for(int xi = 0; xi < _SystemPoolResourcesCount; ++xi)
            {
                _SystemPoolResources[xi] = new CSystemPoolResource();
            }
        }

        /// <summary>
        /// The BeamForm2 props array holds CBMA2DeviceProps elements, a different element type from
        /// the CT and CTH variants further down.
        /// </summary>
        private void SetBeamForm2DevicePropsArray()
        {
            _BeamForm2DeviceProps = new CBMA2DeviceProps[_BeamForm2DevicePropsCount];
            for(int xi = 0; xi < _BeamForm2DevicePropsCount; ++xi)
            {
                _BeamForm2DeviceProps[xi] = new CBMA2DeviceProps();
            }
        }

        /// <summary>
        /// Builds the user-defined project properties, each starting from its default constructor.
        /// </summary>
        private void SetUserDefinedProjectPropertiesArray()
        {
            _UserDefinedProjectProperties = new CUserDefinedProjectProperty[_UserDefinedProjectPropertiesCount];
            for(int xi = 0; xi < _UserDefinedProjectPropertiesCount; ++xi)
            {
                _UserDefinedProjectProperties[xi] = new CUserDefinedProjectProperty();
            }
        }

        /// <summary>
        /// Allocates _ProjectNotes with fresh CProjectNote elements sized by _ProjectNotesCount.
        /// </summary>
        private void SetProjectNotesArray()
        {
            _ProjectNotes = new CProjectNote[_ProjectNotesCount];
            for(int xi = 0; xi < _ProjectNotesCount; ++xi)
            {
                _ProjectNotes[xi] = new CProjectNote();
            }
        }

        /// <summary>
        /// Creates the output-reference custom trackers, replacing the previous array outright.
        /// </summary>
        private void SetOutputRefCustomTrackersArray()
        {
            _OutputRefCustomTrackers = new COutputRefCustomTracker[_OutputRefCustomTrackersCount];
            for(int xi = 0; xi < _OutputRefCustomTrackersCount; ++xi)
            {
                _OutputRefCustomTrackers[xi] = new COutputRefCustomTracker();
            }
        }

        /// <summary>
        /// Dialog 20 props are stored as CD20DeviceProps in an array whose field name already ends
        /// in Array.
        /// </summary>
        private void SetDialog20DevicePropsArrayArray()
        {
            _Dialog20DevicePropsArray = new CD20DeviceProps[_Dialog20DevicePropsArrayCount];
            for(int xi = 0; xi < _Dialog20DevicePropsArrayCount; ++xi)
            {
                _Dialog20DevicePropsArray[xi] = new CD20DeviceProps();
            }
        }

        /// <summary>
        /// Allocates the USB expander props as CUSBExpanderDeviceProps, one per counted slot.
        /// </summary>
        private void SetCP2USBExpanderDevicePropsArrayArray()
        {
            _CP2USBExpanderDevicePropsArray = new CUSBExpanderDeviceProps[_CP2USBExpanderDevicePropsArrayCount];
            for(int xi = 0; xi < _CP2USBExpanderDevicePropsArrayCount; ++xi)
            {
                _CP2USBExpanderDevicePropsArray[xi] = new CUSBExpanderDeviceProps();
            }
        }

        /// <summary>
        /// Same pattern for the GPIO expander props, using CGPIOExpanderDeviceProps.
        /// </summary>
        private void SetCP2GPIOExpanderDevicePropsArrayArray()
        {
            _CP2GPIOExpanderDevicePropsArray = new CGPIOExpanderDeviceProps[_CP2GPIOExpanderDevicePropsArrayCount];
            for(int xi = 0; xi < _CP2GPIOExpanderDevicePropsArrayCount; ++xi)
            {
                _CP2GPIOExpanderDevicePropsArray[xi] = new CGPIOExpanderDeviceProps();
            }
        }

        /// <summary>
        /// Fills the huddle device props array with new CHuddleDeviceProps objects.
        /// </summary>
        private void SetHuddleDevicePropsArray()
        {
            _HuddleDeviceProps = new CHuddleDeviceProps[_HuddleDevicePropsCount];
            for(int xi = 0; xi < _HuddleDevicePropsCount; ++xi)
            {
                _HuddleDeviceProps[xi] = new CHuddleDeviceProps();
            }
        }

        /// <summary>
        /// The CT BeamForm2 slots hold CBMACTDeviceProps, not CBMA2DeviceProps.
        /// </summary>
        private void SetCTBeamForm2DevicePropsArray()
        {
            _CTBeamForm2DeviceProps = new CBMACTDeviceProps[_CTBeamForm2DevicePropsCount];
            for(int xi = 0; xi < _CTBeamForm2DevicePropsCount; ++xi)
            {
                _CTBeamForm2DeviceProps[xi] = new CBMACTDeviceProps();
            }
        }

        /// <summary>
        /// Allocates one CBluetoothDeviceProps per counted Bluetooth entry.
        /// </summary>
        private void SetBluetoothDevicePropsArray()
        {
            _BluetoothDeviceProps = new CBluetoothDeviceProps[_BluetoothDevicePropsCount];
            for(int xi = 0; xi < _BluetoothDevicePropsCount; ++xi)
            {
                _BluetoothDeviceProps[xi] = new CBluetoothDeviceProps();
            }
        }

        /// <summary>
        /// The CTH variant uses CBMACTHDeviceProps elements.
        /// </summary>
        private void SetCTHBeamForm2DevicePropsArray()
        {
            _CTHBeamForm2DeviceProps = new CBMACTHDeviceProps[_CTHBeamForm2DevicePropsCount];
            for(int xi = 0; xi < _CTHBeamForm2DevicePropsCount; ++xi)
            {
                _CTHBeamForm2DeviceProps[xi] = new CBMACTHDeviceProps();
            }
        }

        /// <summary>
        /// The field named for CT2 holds CBMA360DeviceProps elements, so type and field name differ
        /// here as well.
        /// </summary>
        private void SetCT2DevicePropsArray()
        {
            _CT2DeviceProps = new CBMA360DeviceProps[_CT2DevicePropsCount];
            for(int xi = 0; xi < _CT2DevicePropsCount; ++xi)
            {
                _CT2DeviceProps[xi] = new CBMA360DeviceProps();
            }
        }

        /// <summary>
        /// Allocates the Dialog 360 props with fresh CDialog360DeviceProps instances.
        /// </summary>
        private void SetDialog360DevicePropsArray()
        {
            _Dialog360DeviceProps = new CDialog360DeviceProps[_Dialog360DevicePropsCount];
            for(int xi = 0; xi < _Dialog360DevicePropsCount; ++xi)
            {
                _Dialog360DeviceProps[xi] = new CDialog360DeviceProps();
            }
        }

        /// <summary>
        /// Builds the Dialog 360 microphone props; this is the last array that SetSendNotification
        /// walks.
        /// </summary>
        private void SetDialog360MicDevicePropsArray()
        {
            _Dialog360MicDeviceProps = new CDialog360MicDeviceProps[_Dialog360MicDevicePropsCount];
            for(int xi = 0; xi < _Dialog360MicDevicePropsCount; ++xi)
            {
                _Dialog360MicDeviceProps[xi] = new CDialog360MicDeviceProps();
            }
        }

        /// <summary>
        /// Compares this kernel's microphones with another array in order. Different lengths give
        /// false at once. Otherwise each pair is compared with Equals, and the loop stops at the
        /// first mismatch. For example, [a, b] against [a, c] returns false at index 1, and two
        /// empty arrays return true because equal starts as true. The argument must not be null,
        /// since other.Length is read first.
        /// </summary>
        public bool BeamFormingMicrophonesEquals(CBMA2Microphone[] other)
        {
            bool equal = true;
            if(_BeamFormingMicrophones.Length != other.Length)
            {
                return false;
            }
            for(int i = 0; i < other.Length; ++i)
            {
                // The (object) cast selects the Equals(object) overload, so the element type's
                // override of that method decides equality, not any typed overload.
                equal = _BeamFormingMicrophones[i].Equals((object)other[i]);
                if(!equal)
                {
                    break;
                }
            }
            return equal;
        }

        /// <summary>
        /// Element-wise, order-sensitive comparison of the devices. The length test uses the real
        /// array Length rather than _DevicesCount.
        /// </summary>
        public bool DevicesEquals(CGRDevice[] other)
        {
            bool equal = true;
            if(_Devices.Length != other.Length)
            {
                return false;
            }
            for(int i = 0; i < other.Length; ++i)
            {
                equal = _Devices[i].Equals((object)other[i]);
                if(!equal)
                {
                    break;
                }
            }
            return equal;
        }

        /// <summary>
        /// Delegates to the location child's own Equals(object). A null other is passed straight
        /// through, and that override decides the result.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals((object)other);
        }

        /// <summary>
        /// Order matters: the same rooms in a different order compare as unequal, because index i
        /// is matched only with index i.
        /// </summary>
        public bool PhysicalRoomsEquals(CPhysicalRoom[] other)
        {
            bool equal = true;
            if(_PhysicalRooms.Length != other.Length)
            {
                return false;
            }
            for(int i = 0; i < other.Length; ++i)
            {
                equal = _PhysicalRooms[i].Equals((object)other[i]);
                if(!equal)
                {
                    break;
                }
            }
            return equal;
        }

        /// <summary>
        /// Compares only the single system room, not the _PhysicalRooms array, even though both use
        /// CPhysicalRoom.
        /// </summary>
        public bool SystemRoomEquals(CPhysicalRoom other)
        {
            return _SystemRoom.Equals((object)other);
        }

        /// <summary>
        /// Pairs the Dante inputs index by index and returns false on the first differing pair.
        /// </summary>
        public bool DanteBoxesEquals(CDanteInput[] other)
        {
            bool equal = true;
            if(_DanteBoxes.Length != other.Length)
            {
                return false;
            }
            for(int i = 0; i < other.Length; ++i)
            {
                equal = _DanteBoxes[i].Equals((object)other[i]);
                if(!equal)
                {
                    break;
                }
            }
            return equal;
        }

        /// <summary>
        /// The comparison stops as soon as one connectors-in-use entry differs, so later entries
        /// are not examined.
        /// </summary>
        public bool ConnectorsInUseArrayEquals(CConnectorsInUse[] other)
        {
            bool equal = true;
            if(_ConnectorsInUseArray.Length != other.Length)
            {
                return false;
            }
            for(int i = 0; i < other.Length; ++i)
            {
                equal = _ConnectorsInUseArray[i].Equals((object)other[i]);
                if(!equal)
                {
                    break;
                }
            }
            return equal;
        }

        /// <summary>
        /// Order-sensitive comparison of device-pool resources. A null element in this kernel's
        /// array would throw when its Equals is called.
        /// </summary>
        public bool DevicePoolResourcesEquals(CDevicePoolResource[] other)
        {
            bool equal = true;
            if(_DevicePoolResources.Length != other.Length)
            {
                return false;
            }
            for(int i = 0; i < other.Length; ++i)
            {
                equal = _DevicePoolResources[i].Equals((object)other[i]);
                if(!equal)
                {
                    break;
                }
            }
            return equal;
        }

        /// <summary>
        /// Requires the same length and the same allocated connector at each position.
        /// </summary>
        public bool AllocatedConnectorsEquals(CChannelConnector[] other)
        {
            bool equal = true;
            if(_AllocatedConnectors.Length != other.Length)
            {
                return false;
            }
            for(int i = 0; i < other.Length; ++i)
            {
                equal = _AllocatedConnectors[i].Equals((object)other[i]);
                if(!equal)
                {
                    break;
                }
            }
            return equal;
        }

        /// <summary>
        /// PLink allocations compare equal only when every pair at the same index is equal.
        /// </summary>
        public bool PLinkDeviceAllocationsEquals(CPLinkDeviceAllocation[] other)
        {
            bool equal = true;
            if(_PLinkDeviceAllocations.Length != other.Length)
            {
                return false;
            }
            for(int i = 0; i < other.Length; ++i)
            {
                equal = _PLinkDeviceAllocations[i].Equals((object)other[i]);
                if(!equal)
                {
                    break;
                }
            }
            return equal;
        }

        /// <summary>
        /// GPIO pins are compared positionally, so a reordered pin list counts as different.
        /// </summary>
        public bool GPIOPinsEquals(CGPIOPin[] other)
        {
            bool equal = true;
            if(_GPIOPins.Length != other.Length)
            {
                return false;
            }
            for(int i = 0; i < other.Length; ++i)
            {
                equal = _GPIOPins[i].Equals((object)other[i]);
                if(!equal)
                {
                    break;
                }
            }
            return equal;
        }

        /// <summary>
        /// Kernel room channels must match one to one in order. Equal lengths alone are not enough.
        /// </summary>
        public bool KernelRoomChannelsEquals(CKernelRoomChannel[] other)
        {
            bool equal = true;
            if(_KernelRoomChannels.Length != other.Length)
            {
                return false;
            }
            for(int i = 0; i < other.Length; ++i)
            {
                equal = _KernelRoomChannels[i].Equals((object)other[i]);
                if(!equal)
                {
                    break;
                }
            }
            return equal;
        }

        /// <summary>
        /// Forwards to the stack settings object's Equals(object), with no traversal of its
        /// contents here.
        /// </summary>
        public bool StackSettingsObjEquals(CStackSettings other)
        {
            return _StackSettingsObj.Equals((object)other);
        }

        /// <summary>
        /// Position-by-position comparison of controller allocations; a length mismatch returns
        /// before any element is examined.
        /// </summary>
        public bool ControllerAllocationObjArrayEquals(CControllerAllocationObj[] other)
        {
            bool equal = true;
            if(_ControllerAllocationObjArray.Length != other.Length)
            {
                return false;
            }
            for(int i = 0; i < other.Length; ++i)
            {
                equal = _ControllerAllocationObjArray[i].Equals((object)other[i]);
                if(!equal)
                {
                    break;
                }
            }
            return equal;
        }

        /// <summary>
        /// Device/card pairs are compared in sequence, and the loop breaks on the first inequality.
        /// </summary>
        public bool DeviceCardPairArrayEquals(CDeviceCardPair[] other)
        {
            bool equal = true;
            if(_DeviceCardPairArray.Length != other.Length)
            {
                return false;
            }
            for(int i = 0; i < other.Length; ++i)
            {
                equal = _DeviceCardPairArray[i].Equals((object)other[i]);
                if(!equal)
                {
                    break;
                }
            }
            return equal;
        }

        /// <summary>
        /// Compares the card arrays by length, then by each element in order.
        /// </summary>
        public bool DevCardArrayEquals(CDevCard[] other)
        {
            bool equal = true;
            if(_DevCardArray.Length != other.Length)
            {
                return false;
            }
            for(int i = 0; i < other.Length; ++i)
            {
                equal = _DevCardArray[i].Equals((object)other[i]);
                if(!equal)
                {
                    break;
                }
            }
            return equal;
        }

        /// <summary>
        /// The TIMP property objects must match in count and in every position.
        /// </summary>
        public bool TimpDevicePropObjsEquals(CTimpDeviceProps[] other)
        {
            bool equal = true;
            if(_TimpDevicePropObjs.Length != other.Length)
            {
                return false;
            }
            for(int i = 0; i < other.Length; ++i)
            {
                equal = _TimpDevicePropObjs[i].Equals((object)other[i]);
                if(!equal)
                {
                    break;
                }
            }
            return equal;
        }

        /// <summary>
        /// System-pool resources are compared in order; two empty arrays count as equal.
        /// </summary>
        public bool SystemPoolResourcesEquals(CSystemPoolResource[] other)
        {
            bool equal = true;
            if(_SystemPoolResources.Length != other.Length)
            {
                return false;
            }
            for(int i = 0; i < other.Length; ++i)
            {
                equal = _SystemPoolResources[i].Equals((object)other[i]);
                if(!equal)
                {
                    break;
                }
            }
            return equal;
        }

        /// <summary>
        /// Position-by-position equality for the BeamForm2 props.
        /// </summary>
        public bool BeamForm2DevicePropsEquals(CBMA2DeviceProps[] other)
        {
            bool equal = true;
            if(_BeamForm2DeviceProps.Length != other.Length)
            {
                return false;
            }
            for(int i = 0; i < other.Length; ++i)
            {
                equal = _BeamForm2DeviceProps[i].Equals((object)other[i]);
                if(!equal)
                {
                    break;
                }
            }
            return equal;
        }

        /// <summary>
        /// User-defined properties must appear in the same order to compare equal.
        /// </summary>
        public bool UserDefinedProjectPropertiesEquals(CUserDefinedProjectProperty[] other)
        {
            bool equal = true;
            if(_UserDefinedProjectProperties.Length != other.Length)
            {
                return false;
            }
            for(int i = 0; i < other.Length; ++i)
            {
                equal = _UserDefinedProjectProperties[i].Equals((object)other[i]);
                if(!equal)
                {
                    break;
                }
            }
            return equal;
        }

        /// <summary>
        /// Project notes are matched by index, so a single differing note anywhere makes the result
        /// false.
        /// </summary>
        public bool ProjectNotesEquals(CProjectNote[] other)
        {
            bool equal = true;
            if(_ProjectNotes.Length != other.Length)
            {
                return false;
            }
            for(int i = 0; i < other.Length; ++i)
            {
                equal = _ProjectNotes[i].Equals((object)other[i]);
                if(!equal)
                {
                    break;
                }
            }
            return equal;
        }

        /// <summary>
        /// Order-sensitive comparison of the output-reference trackers.
        /// </summary>
        public bool OutputRefCustomTrackersEquals(COutputRefCustomTracker[] other)
        {
            bool equal = true;
            if(_OutputRefCustomTrackers.Length != other.Length)
            {
                return false;
            }
            for(int i = 0; i < other.Length; ++i)
            {
                equal = _OutputRefCustomTrackers[i].Equals((object)other[i]);
                if(!equal)
                {
                    break;
                }
            }
            return equal;
        }

        /// <summary>
        /// Dialog 20 props are compared pairwise in order and stop at the first mismatch. other
        /// must be non-null because its Length is read first.
        /// </summary>
        public bool Dialog20DevicePropsArrayEquals(CD20DeviceProps[] other)
        {
            bool equal = true;
            if(_Dialog20DevicePropsArray.Length != other.Length)
            {
                return false;
            }
            for(int i = 0; i < other.Length; ++i)
            {
                equal = _Dialog20DevicePropsArray[i].Equals((object)other[i]);
                if(!equal)
                {
                    break;
                }
            }
            return equal;
        }
    }
}
