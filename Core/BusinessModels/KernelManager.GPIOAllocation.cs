/*
 * Attaches a GPIO expander's properties to the parent device that owns it, inside the current
 * project's kernel device tables. The first node of the expander's location ID does two jobs. Its
 * Type field picks which per-model collection to search, and the node itself, compared with
 * Equals, picks the device within that collection. The chosen device's GPIO expander array is
 * grown by one slot, the expander is written into the new last slot, and the grown array is stored
 * back on the device. Only the device models listed in the switch are handled; any other type
 * leaves the project unchanged.
 */
using DmsProtocol_V1;
using System;
using System.Linq;

namespace BusinessModels
{
    public abstract partial class KernelManager : IDisposable
    {
        #region "Private Functions"

        /// <summary>
        /// Appends obj to the GPIOExpanderDeviceProps array of the matching parent device in
        /// _CurrentProject.Kernel.DeviceProperties. obj.LocationID must have at least one IDNode. A
        /// device with an equal first node must already exist in the collection for that type,
        /// because FirstOrDefault returns null when nothing matches and the member access that
        /// follows then throws NullReferenceException. The device's existing array must be
        /// non-null, since its Length is read before resizing. Nothing checks for duplicates, so
        /// passing the same expander twice adds it twice.
        /// </summary>
        private void AllocateGPIOToDeviceProperties(CGPIOExpanderDeviceProps obj)
        {
            // Working copy of the parent's GPIO array; each handled case replaces it with a new,
            // larger array, and it stays null when the type falls to default.
            CGPIOExpanderDeviceProps[] newGPIOList = null;

            // find GPIO and add to deviceProps

            switch ((Constants.EDataType)obj.LocationID.IDNode[0].Type)
            {
                // The cast reads the first node's Type as a Constants.EDataType value; each case
                // names one device model together with its own DeviceProps collection on the
                // kernel.
                case Constants.EDataType.Timp012:
                    // Finds the parent whose first location node equals the expander's first node
                    // and takes its current expander array; for example, a device that already
                    // holds two expanders yields an array of length 2.
                    newGPIOList = _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps;
                    // Array.Resize allocates a new array of the larger length and copies the old
                    // elements across, so a length of 2 becomes 3, with slots 0 and 1 kept and
                    // slot 2 still null; the parent still refers to its old array at this point.
                    Array.Resize(ref newGPIOList, newGPIOList.Length + 1);
                    // Writes the expander into the new last slot, index Length - 1, which is 2 in
                    // the example, so existing expanders keep their order and positions.
                    newGPIOList[newGPIOList.Length - 1] = obj;
                    // Stores the grown array back on the parent; without this assignment only the
                    // local variable would see the resize and the device would keep its old array.
                    // The lookup is repeated with the same predicate, so it reaches the same
                    // device as above as long as the collection is not changed in between.
                    _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps = newGPIOList;
                    break;
                // The remaining cases repeat the same find, grow, append and store steps and
                // differ only in the DeviceProps collection searched, so any new device model
                // needs its own case here, paired with its matching collection, before it can
                // receive expanders.
                case Constants.EDataType.Timp120:
                    newGPIOList = _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps;
                    Array.Resize(ref newGPIOList, newGPIOList.Length + 1);
                    newGPIOList[newGPIOList.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps = newGPIOList;
                    break;
                case Constants.EDataType.Timp128:
                    newGPIOList = _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps;
                    Array.Resize(ref newGPIOList, newGPIOList.Length + 1);
                    newGPIOList[newGPIOList.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps = newGPIOList;
                    break;
                case Constants.EDataType.Timp128D:
                    newGPIOList = _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps;
                    Array.Resize(ref newGPIOList, newGPIOList.Length + 1);
                    newGPIOList[newGPIOList.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps = newGPIOList;
                    break;
                case Constants.EDataType.Timp128SR:
                    newGPIOList = _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps;
                    Array.Resize(ref newGPIOList, newGPIOList.Length + 1);
                    newGPIOList[newGPIOList.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps = newGPIOList;
                    break;
                case Constants.EDataType.Timp128SRD:
                    newGPIOList = _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps;
                    Array.Resize(ref newGPIOList, newGPIOList.Length + 1);
                    newGPIOList[newGPIOList.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps = newGPIOList;
                    break;
                case Constants.EDataType.Timp128T:
                    newGPIOList = _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps;
                    Array.Resize(ref newGPIOList, newGPIOList.Length + 1);
                    newGPIOList[newGPIOList.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps = newGPIOList;
                    break;
                case Constants.EDataType.Timp128TD:
                    newGPIOList = _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps;
                    Array.Resize(ref newGPIOList, newGPIOList.Length + 1);
                    newGPIOList[newGPIOList.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps = newGPIOList;
                    break;
                case Constants.EDataType.Timp128V:
                    newGPIOList = _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps;
                    Array.Resize(ref newGPIOList, newGPIOList.Length + 1);
                    newGPIOList[newGPIOList.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps = newGPIOList;
                    break;
                case Constants.EDataType.Timp128VD:
                    newGPIOList = _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps;
                    Array.Resize(ref newGPIOList, newGPIOList.Length + 1);
                    newGPIOList[newGPIOList.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps = newGPIOList;
                    break;
                case Constants.EDataType.Timp128VT:
                    newGPIOList = _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps;
                    Array.Resize(ref newGPIOList, newGPIOList.Length + 1);
                    newGPIOList[newGPIOList.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps = newGPIOList;
                    break;
                case Constants.EDataType.Timp128VTD:
                    newGPIOList = _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps;
                    Array.Resize(ref newGPIOList, newGPIOList.Length + 1);
                    newGPIOList[newGPIOList.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps = newGPIOList;
                    break;
                // The Timp48 models follow the same pattern on their own collections; each case
                // searches only its one collection, so a matching first node that sits in a
                // different model's collection is not considered.
                case Constants.EDataType.Timp48T:
                    newGPIOList = _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps;
                    Array.Resize(ref newGPIOList, newGPIOList.Length + 1);
                    newGPIOList[newGPIOList.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps = newGPIOList;
                    break;
                case Constants.EDataType.Timp48V:
                    newGPIOList = _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps;
                    Array.Resize(ref newGPIOList, newGPIOList.Length + 1);
                    newGPIOList[newGPIOList.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps = newGPIOList;
                    break;
                case Constants.EDataType.Timp48VT:
                    newGPIOList = _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps;
                    Array.Resize(ref newGPIOList, newGPIOList.Length + 1);
                    newGPIOList[newGPIOList.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps = newGPIOList;
                    break;
                case Constants.EDataType.Timp48VTD:
                    newGPIOList = _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps;
                    Array.Resize(ref newGPIOList, newGPIOList.Length + 1);
                    newGPIOList[newGPIOList.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).GPIOExpanderDeviceProps = newGPIOList;
                    break;
                // Types without a case end here, and the method returns without storing obj
                // anywhere and without reporting it, so the caller gets no signal that the
                // expander was not attached.
                default:
                    break;
            }
        }

        #endregion


    }
}
