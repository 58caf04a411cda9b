/*
 * Routes location-ID reads and writes from the kernel down to its child objects, and compares the
 * kernel's device-property arrays, versions and checklist against given values.
 * GetLocalObjectFromChild and SetLocalObjectToChild walk nearly the same list of child arrays and
 * single objects in a fixed order and stop at the first child that claims the id, so that order
 * sets precedence. The array Equals helpers check length first, then compare the elements pairwise
 * with each stored element's own Equals, stopping at the first mismatch. Property-change events
 * pass through OnPropertyChanged, which is gated by the _SendNotification flag. SKernel lays out
 * the kernel's scalar header values for interop marshaling.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    public partial class CKernel : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Returns true only when both arrays have the same length and each stored element equals
        /// the incoming element at the same index; two empty arrays compare equal because retVal
        /// starts true and the loop never runs.
        /// </summary>
        public bool CP2USBExpanderDevicePropsArrayEquals(CUSBExpanderDeviceProps[] other)
        {
            bool retVal = true;

            // The length test comes first so the loop can index both arrays within other's bounds;
            // other is dereferenced here, so callers must pass an array, not null.
            if (_CP2USBExpanderDevicePropsArray.Length != other.Length)
                return false;
            for (int index = 0; index < other.Length; index++)
            {
                // Example: for two arrays of length 3 that differ only at index 1, index 0 sets
                // retVal true, index 1 sets it false and breaks, index 2 is never compared, and
                // false is returned.
                retVal = _CP2USBExpanderDevicePropsArray[index].Equals(other[index]);
                if (!retVal)
                    break;
            }
            return retVal;
        }
        /// <summary>
        /// Same length-then-pairwise comparison as the USB expander check, applied to
        /// _CP2GPIOExpanderDevicePropsArray.
        /// </summary>
        public bool CP2GPIOExpanderDevicePropsArrayEquals(CGPIOExpanderDeviceProps[] other)
        {
            bool retVal = true;

            if (_CP2GPIOExpanderDevicePropsArray.Length != other.Length)
                return false;
            for (int index = 0; index < other.Length; index++)
            {
                retVal = _CP2GPIOExpanderDevicePropsArray[index].Equals(other[index]);
                if (!retVal)
                    break;
            }
            return retVal;
        }
        /// <summary>
        /// Element order matters: the same huddle props in a different order compare unequal,
        /// because only equal indexes are paired.
        /// </summary>
        public bool HuddleDevicePropsEquals(CHuddleDeviceProps[] other)
        {
            bool retVal = true;

            if (_HuddleDeviceProps.Length != other.Length)
                return false;
            for (int index = 0; index < other.Length; index++)
            {
                retVal = _HuddleDeviceProps[index].Equals(other[index]);
                if (!retVal)
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Equals is called on the stored element with the incoming one as its argument, so the
        /// stored element's type decides what counts as equal.
        /// </summary>
        public bool CTBeamForm2DevicePropsEquals(CBMACTDeviceProps[] other)
        {
            bool retVal = true;

            if (_CTBeamForm2DeviceProps.Length != other.Length)
                return false;
            for (int index = 0; index < other.Length; index++)
            {
                retVal = _CTBeamForm2DeviceProps[index].Equals(other[index]);
                if (!retVal)
                    break;
            }
            return retVal;
        }
        /// <summary>
        /// Stops at the first unequal pair, so later Bluetooth entries are not compared once a
        /// mismatch is found.
        /// </summary>
        public bool BluetoothDevicePropsEquals(CBluetoothDeviceProps[] other)
        {
            bool retVal = true;

            if (_BluetoothDeviceProps.Length != other.Length)
                return false;
            for (int index = 0; index < other.Length; index++)
            {
                retVal = _BluetoothDeviceProps[index].Equals(other[index]);
                if (!retVal)
                    break;
            }
            return retVal;
        }


        /// <summary>
        /// Passes other straight to the stored version's Equals, so the result follows whatever
        /// equality CVersion defines.
        /// </summary>
        public bool OriginalVersionEquals(CVersion other)
        {
            return _OriginalVersion.Equals(other);
        }

        /// <summary>
        /// Same delegation as OriginalVersionEquals, against _CurrentVersion.
        /// </summary>
        public bool CurrentVersionEquals(CVersion other)
        {
            return _CurrentVersion.Equals(other);
        }
        /// <summary>
        /// Delegates to the stored checklist's Equals with no extra checks of its own.
        /// </summary>
        public bool CheckListEquals(CCheckList other)
        {
            return _CheckList.Equals(other);
        }
        /// <summary>
        /// Length-then-pairwise comparison over _CTHBeamForm2DeviceProps.
        /// </summary>
        public bool CTHBeamForm2DevicePropsEquals(CBMACTHDeviceProps[] other)
        {
            bool retVal = true;

            if (_CTHBeamForm2DeviceProps.Length != other.Length)
                return false;
            for (int index = 0; index < other.Length; index++)
            {
                retVal = _CTHBeamForm2DeviceProps[index].Equals(other[index]);
                if (!retVal)
                    break;
            }
            return retVal;
        }
        /// <summary>
        /// Length-then-pairwise comparison over _CT2DeviceProps.
        /// </summary>
        public bool CT2DevicePropsEquals(CBMA360DeviceProps[] other)
        {
            bool retVal = true;

            if (_CT2DeviceProps.Length != other.Length)
                return false;
            for (int index = 0; index < other.Length; index++)
            {
                retVal = _CT2DeviceProps[index].Equals(other[index]);
                if (!retVal)
                    break;
            }
            return retVal;
        }
        /// <summary>
        /// Length-then-pairwise comparison over _Dialog360DeviceProps.
        /// </summary>
        public bool Dialog360DevicePropsEquals(CDialog360DeviceProps[] other)
        {
            bool retVal = true;

            if (_Dialog360DeviceProps.Length != other.Length)
                return false;
            for (int index = 0; index < other.Length; index++)
            {
                retVal = _Dialog360DeviceProps[index].Equals(other[index]);
                if (!retVal)
                    break;
            }
            return retVal;
        }
        /// <summary>
        /// Length-then-pairwise comparison over _Dialog360MicDeviceProps, the last array that both
        /// the lookup and the write path search.
        /// </summary>
        public bool Dialog360MicDevicePropsEquals(CDialog360MicDeviceProps[] other)
        {
            bool retVal = true;

            if (_Dialog360MicDeviceProps.Length != other.Length)
                return false;
            for (int index = 0; index < other.Length; index++)
            {
                retVal = _Dialog360MicDeviceProps[index].Equals(other[index]);
                if (!retVal)
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Resolves a location ID to a local object by asking each child in turn and returning the
        /// first non-null answer, or null when no child claims the id. Each block runs only while
        /// localObject is still null, so block order sets precedence: if two children both answered
        /// an id, the earlier one wins, beam-forming microphones first and Dialog360 mic props
        /// last. A new child collection needs its own block here and a matching one in
        /// SetLocalObjectToChild to be reachable by id.
        /// </summary>
        protected //  kernel
            virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // Starts null; every block below is guarded on it staying null, which is what makes
            // the search stop at the first match.
            object localObject = null;



            // check the BeamFormingMicrophone arrays
            if (localObject == null)
            {
                // Within an array the loop breaks on the first element that returns non-null, so
                // later elements of the same array are not asked either.
                for (int index = 0; index < this._BeamFormingMicrophones.Length; index++)
                {
                    localObject = this._BeamFormingMicrophones[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }


            // check the Device arrays
            if (localObject == null)
            {
                // Reached only when no beam-forming microphone claimed the id.
                for (int index = 0; index < this._Devices.Length; index++)
                {
                    localObject = this._Devices[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }


            // check the PhysicalRoom array
            if (localObject == null)
            {
                for (int index = 0; index < this._PhysicalRooms.Length; index++)
                {
                    localObject = this._PhysicalRooms[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }

            // check the System Room
            if (localObject == null)
            {
                // _SystemRoom is a single object called directly, with no null check, so it must
                // be set before any lookup reaches this step.
                localObject = this._SystemRoom.GetLocalObject(locationid);
            }

            // check the _DanteBoxes array
            if (localObject == null)
            {
                for (int index = 0; index < this._DanteBoxes.Length; index++)
                {
                    localObject = this._DanteBoxes[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }

            // check the _ConnectorsInUseArray array
            if (localObject == null)
            {
                for (int index = 0; index < this._ConnectorsInUseArray.Length; index++)
                {
                    localObject = this._ConnectorsInUseArray[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }

            // check the _DevicePoolResources array
            if (localObject == null)
            {
                for (int index = 0; index < this._DevicePoolResources.Length; index++)
                {
                    localObject = this._DevicePoolResources[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }

            // check the _AllocatedConnectors array
            if (localObject == null)
            {
                for (int index = 0; index < this._AllocatedConnectors.Length; index++)
                {
                    localObject = this._AllocatedConnectors[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }

            // check the _PLinkDeviceAllocations array
            if (localObject == null)
            {
                for (int index = 0; index < this._PLinkDeviceAllocations.Length; index++)
                {
                    localObject = this._PLinkDeviceAllocations[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }

            // check the user-defined project properties
            if (localObject == null && this._UserDefinedProjectProperties != null)
            {
                // Unlike the other steps, this one tolerates a missing collection and null
                // entries: the outer test skips a null _UserDefinedProjectProperties, and the ?.
                // turns a null property into a null result, so the loop simply moves on.
                foreach (CUserDefinedProjectProperty property in this._UserDefinedProjectProperties)
                {
                    localObject = property?.GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }

            // check the _GPIOPins array
            if (localObject == null)
            {
                for (int index = 0; index < this._GPIOPins.Length; index++)
                {
                    localObject = this._GPIOPins[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }

            // check the _KernelRoomChannels array
            if (localObject == null)
            {
                for (int index = 0; index < this._KernelRoomChannels.Length; index++)
                {
                    localObject = this._KernelRoomChannels[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }

            // check the _StackSettingsObj obj            
            if (localObject == null)
            {
                // _StackSettingsObj is dereferenced directly, as is _ZalviroStackSettings below,
                // so both must exist whenever this point is reached.
                localObject = this._StackSettingsObj.GetLocalObject(locationid);
            }

            // a Zalviro project keeps its stack settings apart
            if (localObject == null)
            {
                // Tried only after _StackSettingsObj returned null, so an id claimed by both
                // resolves to _StackSettingsObj.
                localObject = this._ZalviroStackSettings.GetLocalObject(locationid);
            }

            // check the _ControllerAllocationObjArray array
            if (localObject == null)
            {
                for (int index = 0; index < this._ControllerAllocationObjArray.Length; index++)
                {
                    localObject = this._ControllerAllocationObjArray[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }


            // check the _TimpDevicePropObjs array
            if (localObject == null)
            {
                // The device-property arrays from here on are each searched with the same
                // first-match loop.
                for (int index = 0; index < this._TimpDevicePropObjs.Length; index++)
                {
                    localObject = this._TimpDevicePropObjs[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }

            // check the _BeamForm2DeviceProps array
            if (localObject == null)
            {
                for (int index = 0; index < this._BeamForm2DeviceProps.Length; index++)
                {
                    localObject = this._BeamForm2DeviceProps[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }

            // check the _Dialog20DevicePropsArray array
            if (localObject == null)
            {
                for (int index = 0; index < this._Dialog20DevicePropsArray.Length; index++)
                {
                    localObject = this._Dialog20DevicePropsArray[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }


            // check the _CP2USBExpanderDevicePropsArray array
            if (localObject == null)
            {
                for (int index = 0; index < this._CP2USBExpanderDevicePropsArray.Length; index++)
                {
                    localObject = this._CP2USBExpanderDevicePropsArray[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }

            // check the _CP2GPIOExpanderDevicePropsArray array
            if (localObject == null)
            {
                for (int index = 0; index < this._CP2GPIOExpanderDevicePropsArray.Length; index++)
                {
                    localObject = this._CP2GPIOExpanderDevicePropsArray[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }

            // check the _HuddleDeviceProps array
            if (localObject == null)
            {
                for (int index = 0; index < this._HuddleDeviceProps.Length; index++)
                {
                    localObject = this._HuddleDeviceProps[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }

            // check the _CTBeamForm2DeviceProps array
            if (localObject == null)
            {
                for (int index = 0; index < this._CTBeamForm2DeviceProps.Length; index++)
                {
                    localObject = this._CTBeamForm2DeviceProps[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }

            // check the _BluetoothDeviceProps array
            if (localObject == null)
            {
                for (int index = 0; index < this._BluetoothDeviceProps.Length; index++)
                {
                    localObject = this._BluetoothDeviceProps[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }

            // The two version objects are asked after the Bluetooth props and before the CTH
            // beam-form props, the same position they take in the write path.
            if (localObject == null)
            {
                localObject = this._OriginalVersion.GetLocalObject(locationid);
            }

            if (localObject == null)
            {
                localObject = this._CurrentVersion.GetLocalObject(locationid);
            }

            // The last four arrays are searched in the same order as their Equals helpers above:
            // CTH beam-form, CT2, Dialog360, then Dialog360 mic props.
            if (localObject == null)
            {
                for (int index = 0; index < this._CTHBeamForm2DeviceProps.Length; index++)
                {
                    localObject = this._CTHBeamForm2DeviceProps[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }

            if (localObject == null)
            {
                for (int index = 0; index < this._CT2DeviceProps.Length; index++)
                {
                    localObject = this._CT2DeviceProps[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }

            if (localObject == null)
            {
                for (int index = 0; index < this._Dialog360DeviceProps.Length; index++)
                {
                    localObject = this._Dialog360DeviceProps[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }

            if (localObject == null)
            {
                for (int index = 0; index < this._Dialog360MicDeviceProps.Length; index++)
                {
                    localObject = this._Dialog360MicDeviceProps[index].GetLocalObject(locationid);
                    if (localObject != null)
                        break;
                }
            }
            // Null here means no child recognized the id.
            return localObject;
        }
        /// <summary>
        /// Writes obj to whichever child claims the location ID, returning true as soon as one
        /// SetLocalObject call reports success and false if none does. The search order matches
        /// GetLocalObjectFromChild except that there is no step for the user-defined project
        /// properties. Because the walk stops at the first true, at most one child receives obj,
        /// even if several would accept the id.
        /// </summary>
        protected // kernel
            virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            // False means not yet handled; each block below runs only while it stays false.
            bool retVal = false;

            // check the BeamFormingMicrophone arrays
            if (!retVal)
            {
                for (int index = 0; index < this._BeamFormingMicrophones.Length; index++)
                {
                    // A false from an element means it did not take the write, so the loop moves
                    // on; true breaks out and also skips every remaining block.
                    retVal = this._BeamFormingMicrophones[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }
            }


            // check the Device arrays
            if (!retVal)
            {
                // Reached only when no beam-forming microphone accepted the write.
                for (int index = 0; index < this._Devices.Length; index++)
                {
                    retVal = this._Devices[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }
            }


            // check the PhysicalRoom array
            if (!retVal)
            {
                for (int index = 0; index < this._PhysicalRooms.Length; index++)
                {
                    retVal = this._PhysicalRooms[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }
            }

            // check the System Room
            if (!retVal)
            {
                // _SystemRoom is called directly here, as in the lookup.
                retVal = this._SystemRoom.SetLocalObject(locationid, obj);
            }

            // check the _DanteBoxes array
            if (!retVal)
            {
                for (int index = 0; index < this._DanteBoxes.Length; index++)
                {
                    retVal = this._DanteBoxes[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }
            }

            // check the _ConnectorsInUseArray array
            if (!retVal)
            {
                for (int index = 0; index < this._ConnectorsInUseArray.Length; index++)
                {
                    retVal = this._ConnectorsInUseArray[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }

            }


            // check the _DevicePoolResources array
            if (!retVal)
            {
                for (int index = 0; index < this._DevicePoolResources.Length; index++)
                {
                    retVal = this._DevicePoolResources[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }

            }


            // check the _AllocatedConnectors array
            if (!retVal)
            {
                for (int index = 0; index < this._AllocatedConnectors.Length; index++)
                {
                    retVal = this._AllocatedConnectors[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }

            }

            // check the _PLinkDeviceAllocations array
            if (!retVal)
            {
                // The next step goes straight to the GPIO pins, with no user-defined property step
                // between, unlike GetLocalObjectFromChild.
                for (int index = 0; index < this._PLinkDeviceAllocations.Length; index++)
                {
                    retVal = this._PLinkDeviceAllocations[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }
            }

            // check the _GPIOPins array
            if (!retVal)
            {
                for (int index = 0; index < this._GPIOPins.Length; index++)
                {
                    retVal = this._GPIOPins[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }
            }

            // check the _KernelRoomChannels array
            if (!retVal)
            {
                for (int index = 0; index < this._KernelRoomChannels.Length; index++)
                {
                    retVal = this._KernelRoomChannels[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }

            }

            // check the _StackSettingsObj obj
            if (!retVal)
            {
                retVal = this._StackSettingsObj.SetLocalObject(locationid, obj);
            }

            // a Zalviro project keeps its stack settings apart
            if (!retVal)
            {
                // Tried only if _StackSettingsObj declined, which gives the same precedence as the
                // lookup.
                retVal = this._ZalviroStackSettings.SetLocalObject(locationid, obj);
            }

            // check the _ControllerAllocationObjArray array
            if (!retVal)
            {
                for (int index = 0; index < this._ControllerAllocationObjArray.Length; index++)
                {
                    retVal = this._ControllerAllocationObjArray[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }
            }

            // check the _TimpDevicePropObjs array
            if (!retVal)
            {
                for (int index = 0; index < this._TimpDevicePropObjs.Length; index++)
                {
                    retVal = this._TimpDevicePropObjs[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }
            }

            // check the _BeamForm2DeviceProps array
            if (!retVal)
            {
                for (int index = 0; index < this._BeamForm2DeviceProps.Length; index++)
                {
                    retVal = this._BeamForm2DeviceProps[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }
            }

            // check the _Dialog20DevicePropsArray array
            if (!retVal)
            {
                for (int index = 0; index < this._Dialog20DevicePropsArray.Length; index++)
                {
                    retVal = this._Dialog20DevicePropsArray[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }
            }


            // check the _CP2USBExpanderDevicePropsArray array
            if (!retVal)
            {
                for (int index = 0; index < this._CP2USBExpanderDevicePropsArray.Length; index++)
                {
                    retVal = this._CP2USBExpanderDevicePropsArray[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }
            }


            // check the _CP2GPIOExpanderDevicePropsArray array
            if (!retVal)
            {
                for (int index = 0; index < this._CP2GPIOExpanderDevicePropsArray.Length; index++)
                {
                    retVal = this._CP2GPIOExpanderDevicePropsArray[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }
            }

            // check the _HuddleDeviceProps array
            if (!retVal)
            {
                for (int index = 0; index < this._HuddleDeviceProps.Length; index++)
                {
                    retVal = this._HuddleDeviceProps[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }
            }

            // check the _CTBeamForm2DeviceProps array
            if (!retVal)
            {
                for (int index = 0; index < this._CTBeamForm2DeviceProps.Length; index++)
                {
                    retVal = this._CTBeamForm2DeviceProps[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }
            }
            // check the _BluetoothDeviceProps array
            if (!retVal)
            {
                for (int index = 0; index < this._BluetoothDeviceProps.Length; index++)
                {
                    retVal = this._BluetoothDeviceProps[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }
            }

            // The version objects are written in the same position they hold in the lookup order.
            if (!retVal)
            {
                retVal = this._OriginalVersion.SetLocalObject(locationid, obj);
            }

            if (!retVal)
            {
                retVal = this._CurrentVersion.SetLocalObject(locationid, obj);
            }

            // The last four arrays follow the same first-true loop, in the same order as the
            // lookup.
            if (!retVal)
            {
                for (int index = 0; index < this._CTHBeamForm2DeviceProps.Length; index++)
                {
                    retVal = this._CTHBeamForm2DeviceProps[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }
            }


            if (!retVal)
            {
                for (int index = 0; index < this._CT2DeviceProps.Length; index++)
                {
                    retVal = this._CT2DeviceProps[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }
            }


            if (!retVal)
            {
                for (int index = 0; index < this._Dialog360DeviceProps.Length; index++)
                {
                    retVal = this._Dialog360DeviceProps[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }
            }

            if (!retVal)
            {
                for (int index = 0; index < this._Dialog360MicDeviceProps.Length; index++)
                {
                    retVal = this._Dialog360MicDeviceProps[index].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }
            }

            // True only if some child's SetLocalObject returned true; an id that no child claims
            // returns false.
            return retVal;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached and _SendNotification is true; a
        /// change made while the flag is false raises nothing, and this method sends no catch-up
        /// event later.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // The null test skips the call when no handler is attached.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        /// <summary>
        /// Sequential layout keeps the fields in declaration order and Pack = 1 removes padding, so
        /// reordering, adding or resizing a field shifts every later offset in the marshaled form.
        /// CharSet.Auto lets the marshaler choose the character encoding of the string fields by
        /// platform.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SKernel
        {
            /// <summary>
            /// String fields in a struct are marshaled as pointers, so each takes pointer size.
            /// Example for a 64-bit process: Name at 0–7, ID at 8–11, OperationMode at 12–19,
            /// AuditRan at 20, Date from 21; without Pack = 1, OperationMode would be aligned up to
            /// 16.
            /// </summary>
            public string Name;
            public uint ID;
            /// <summary>
            /// OperationMode is 64 bits wide, twice the size of the uint fields around it.
            /// </summary>
            public ulong OperationMode;
            /// <summary>
            /// Declared as byte rather than bool, so its marshaled size is exactly one byte.
            /// </summary>
            public byte AuditRan;
            public string Date;
            public string StackName;
            public string SolutionName;
            public string Description;
            public string Author;
            /// <summary>
            /// Major and minor versions are held as strings, not numbers, so they marshal as
            /// pointers like the other text fields.
            /// </summary>
            public string MajorVersion;
            public string MinorVersion;
            /// <summary>
            /// The sixteen uint fields from NextPhysRoomID to NextCameraID, LocateTimeout included,
            /// take 16 × 4 = 64 bytes with no gaps under this packing.
            /// </summary>
            public uint NextPhysRoomID;
            public uint NextNewDeviceID;
            public uint NextKernelRoomChannelID;
            public uint NextBeamForm2DevicePropsID;
            public uint NextGPIOPinID;
            public uint NextDevicePoolResourceID;
            public uint NextSystemPoolResourceID;
            public uint NextUserDefinedProjectPropID;
            public uint NextProjectNoteID;
            public uint NextCardID;
            public uint NextOutputRefCustomTrackerID;
            /// <summary>
            /// LocateTimeout sits among the Next...ID fields; moving it would shift the offsets of
            /// the four fields after it.
            /// </summary>
            public uint LocateTimeout;
            public uint NextCTBeamForm2DevicePropsID;
            public uint NextCTDanteBeamForm2DevicePropsID;
            public uint NextBluetoothDevicePropsID;
            public uint NextCameraID;
        }
    }
}
