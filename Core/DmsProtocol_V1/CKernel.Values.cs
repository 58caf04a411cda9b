/*
 * Reads and writes kernel settings by a numeric property id, addressed through a CLocationID.
 * GetValue and SetValue first resolve the location with GetLocalObject. When that yields a
 * CKernel, they map the id to one of this kernel's own properties; otherwise they pass the same
 * location, id and value on to the resolved object through dynamic dispatch. The Room and Stack
 * get and set wrappers all funnel into these two methods, and SetStackObject into SetLocalObject,
 * so one routing path serves every caller.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace DmsProtocol_V1
{
    public partial class CKernel : IRRoomRObj, INotifyPropertyChanged
    {
        #region Property Members
        #endregion
        /// <summary>
        /// Returns null when the location resolves to nothing, or when the kernel is the target but
        /// the id has no case below. Callers cannot tell those two cases apart from the result.
        /// Each value comes back boxed in the type of the property it was read from.
        /// </summary>
        public virtual Object GetValue(CLocationID locationid, uint propertyid)
        {
            Object ret = null;

            // Declared dynamic so that the non-kernel branch can call GetValue on whatever object
            // the location resolves to, without a shared interface. If that object has no matching
            // GetValue, the call fails at run time with a binder exception rather than at compile
            // time.
            dynamic local = GetLocalObject(locationid);

            if (local != null)
            {
                // The kernel answers its own properties here, and every other resolved object is
                // asked to answer for itself with the same location and id.
                if (local is CKernel)
                {
                    // Each id maps to one property; for example, propertyid 154 returns this.ID
                    // and 65765 returns this.StackName. The ids are not in numeric order (322
                    // comes before 321), which matters only when scanning for an id by eye.
                    switch (propertyid)
                    {
                        case 0:
                            ret = this.Name;
                            break;

                        case 154:
                            ret = this.ID;
                            break;

                        case 280:
                            ret = this.OperationMode;
                            break;

                        case 322:
                            ret = this.AuditRan;
                            break;

                        case 321:
                            ret = this.Date;
                            break;

                        case 65765:
                            ret = this.StackName;
                            break;

                        case 65766:
                            ret = this.SolutionName;
                            break;

                        case 65767:
                            ret = this.Description;
                            break;

                        case 65768:
                            ret = this.Author;
                            break;

                        case 65769:
                            ret = this.MajorVersion;
                            break;

                        case 65770:
                            ret = this.MinorVersion;
                            break;

                        case 65771:
                            ret = this.NextPhysRoomID;
                            break;

                        case 65772:
                            ret = this.NextNewDeviceID;
                            break;

                        case 65773:
                            ret = this.NextKernelRoomChannelID;
                            break;

                        case 65774:
                            ret = this.NextBeamForm2DevicePropsID;
                            break;

                        case 65775:
                            ret = this.NextGPIOPinID;
                            break;

                        case 65776:
                            ret = this.NextDevicePoolResourceID;
                            break;

                        case 65994:
                            ret = this.NextSystemPoolResourceID;
                            break;

                        case 66055:
                            ret = this.NextUserDefinedProjectPropID;
                            break;

                        case 66056:
                            ret = this.NextProjectNoteID;
                            break;

                        case 66057:
                            ret = this.NextCardID;
                            break;

                        case 66083:
                            ret = this.NextOutputRefCustomTrackerID;
                            break;

                        case 66289:
                            ret = this.LocateTimeout;
                            break;

                        case 66297:
                            ret = this.NextCTBeamForm2DevicePropsID;
                            break;

                        case 66307:
                            ret = this.NextCTDanteBeamForm2DevicePropsID;
                            break;

                        case 66308:
                            ret = this.NextBluetoothDevicePropsID;
                            break;

                        case 66392:
                            ret = this.NextCameraID;
                            break;
                    }
                }
                else
                    ret = local.GetValue(locationid, propertyid);
            }

            // A null here also covers the case where a non-kernel object itself returned null.
            return ret;
        }

        /// <summary>
        /// These four wrappers take the same arguments as SetValue and GetValue and add no checks,
        /// so room and stack access differ only in the name the caller uses.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        public bool SetStackValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetStackValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Stores obj at the location through SetLocalObject and returns its result unchanged.
        /// </summary>
        public bool SetStackObject(CLocationID locationid, object obj) { return SetLocalObject(locationid, obj); }

        /// <summary>
        /// Removes the object at the device address from the kernel (its device properties and its
        /// rooms) and, with withChildren, every object addressed below it, such as the device's
        /// channels. True when anything was removed.
        /// </summary>
        public bool RemoveObjectAndChildren(CLocationID locationid, bool withChildren)
        {
            // A null location short-circuits to false before the tree is touched; otherwise the
            // count of removed entries is turned into a bool.
            return locationid != null && RoomObjectTree.RemoveByDeviceAddress(this, locationid, withChildren) > 0;
        }
        /// <summary>
        /// Mirrors GetValue, with the same resolution, the same id table and the same forwarding to
        /// a non-kernel object, whose own bool result is returned as is. A false result means the
        /// location resolved to nothing or the forwarded call returned false.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, Object value)
        {
            bool ret = false;

            dynamic local = GetLocalObject(locationid);

            if (local != null)
            {
                if (local is CKernel)
                {
                    switch (propertyid)
                    {
                        case 0:
                            // Convert.ToString turns a null value into an empty string, so Name is
                            // cleared rather than set to null; the same holds for every string
                            // case below.
                            this.Name = Convert.ToString(value);
                            break;

                        case 154:
                            // Convert.ToUInt32 turns null into 0. It throws FormatException for a
                            // non-numeric string and OverflowException for a negative number or
                            // one above uint.MaxValue, and the same holds for every ToUInt32 case
                            // below. Example: the value "42" sets ID to 42.
                            this.ID = Convert.ToUInt32(value);
                            break;

                        case 280:
                            // Converted with ToUInt64, so a negative input throws
                            // OverflowException, while values above uint.MaxValue are accepted
                            // here.
                            this.OperationMode = Convert.ToUInt64(value);
                            break;

                        case 322:
                            // Converted to a byte: a value of 255 is accepted, while 256 throws
                            // OverflowException before the property is assigned.
                            this.AuditRan = Convert.ToByte(value);
                            break;

                        case 321:
                            // Converted to text, so a DateTime value is formatted with the current
                            // culture by Convert.ToString.
                            this.Date = Convert.ToString(value);
                            break;

                        case 65765:
                            this.StackName = Convert.ToString(value);
                            break;

                        case 65766:
                            this.SolutionName = Convert.ToString(value);
                            break;

                        case 65767:
                            this.Description = Convert.ToString(value);
                            break;

                        case 65768:
                            this.Author = Convert.ToString(value);
                            break;

                        case 65769:
                            // Both version fields take the result of Convert.ToString, so a
                            // numeric value such as 2 is passed on as "2".
                            this.MajorVersion = Convert.ToString(value);
                            break;

                        case 65770:
                            this.MinorVersion = Convert.ToString(value);
                            break;

                        case 65771:
                            this.NextPhysRoomID = Convert.ToUInt32(value);
                            break;

                        case 65772:
                            this.NextNewDeviceID = Convert.ToUInt32(value);
                            break;

                        case 65773:
                            this.NextKernelRoomChannelID = Convert.ToUInt32(value);
                            break;

                        case 65774:
                            this.NextBeamForm2DevicePropsID = Convert.ToUInt32(value);
                            break;

                        case 65775:
                            this.NextGPIOPinID = Convert.ToUInt32(value);
                            break;

                        case 65776:
                            this.NextDevicePoolResourceID = Convert.ToUInt32(value);
                            break;

                        case 65994:
                            this.NextSystemPoolResourceID = Convert.ToUInt32(value);
                            break;

                        case 66055:
                            this.NextUserDefinedProjectPropID = Convert.ToUInt32(value);
                            break;

                        case 66056:
                            this.NextProjectNoteID = Convert.ToUInt32(value);
                            break;

                        case 66057:
                            this.NextCardID = Convert.ToUInt32(value);
                            break;

                        case 66083:
                            this.NextOutputRefCustomTrackerID = Convert.ToUInt32(value);
                            break;

                        case 66289:
                            this.LocateTimeout = Convert.ToUInt32(value);
                            break;

                        case 66297:
                            this.NextCTBeamForm2DevicePropsID = Convert.ToUInt32(value);
                            break;

                        case 66307:
                            this.NextCTDanteBeamForm2DevicePropsID = Convert.ToUInt32(value);
                            break;

                        case 66308:
                            this.NextBluetoothDevicePropsID = Convert.ToUInt32(value);
                            break;

                        case 66392:
                            this.NextCameraID = Convert.ToUInt32(value);
                            break;
                    }
                    // Set after the switch, so the kernel path returns true for any id, including
                    // one with no case, which then changes nothing. An exception from a conversion
                    // above skips this line and propagates to the caller.
                    ret = true;
                }
                else
                    ret = local.SetValue(locationid, propertyid, value);

            }

            return ret;
        }
    }
}
