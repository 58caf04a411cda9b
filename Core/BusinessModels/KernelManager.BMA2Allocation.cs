/*
 * Appends one BMA2 property record to the BMA2DeviceProps array of the parent device that shares
 * its first location node, inside the current project's kernel device properties. The type code on
 * that first node picks which parent collection is searched. Each handled type runs the same
 * steps: find the parent, grow its array by one, store the record last, and assign the array back.
 * Three types are accepted and left unchanged, and a type with no case stores nothing.
 */
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using ProjectFileConverter;
using System;
using System.Linq;
using System.Collections.Concurrent;

namespace BusinessModels
{
    public abstract partial class KernelManager : IDisposable
    {
        /// <summary>
        /// Preconditions: obj.LocationID.IDNode holds at least one node, the collection for that
        /// node's type already holds a parent whose first node Equals it, and that parent's
        /// BMA2DeviceProps is not null, since its Length is read before any resize. Nothing checks
        /// for a record already present, so calling twice with the same obj stores it twice.
        /// </summary>
        private void AllocateBMA2ToDeviceProperties(CBMA2DeviceProps obj)
        {
            // Holds the parent's array while it is grown; whichever case runs reuses it.
            CBMA2DeviceProps[] tempBMA2DeviceProps = null;
            // The raw Type value of the first node is cast to EDataType, so only values that match
            // a listed member do any work. The parent is matched on that same first node, which
            // ties each BMA2 record to its owning device.
            switch ((DmsProtocol_V1.Constants.EDataType)obj.LocationID.IDNode[0].Type)
            {
                case DmsProtocol_V1.Constants.EDataType.Tim012:
                    // FirstOrDefault returns the first match in collection order, and its result
                    // is used at once, so a missing parent ends the method with an exception
                    // before anything changes.
                    tempBMA2DeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps;
                    // Array.Resize allocates a new array of the larger length and copies the old
                    // elements in order. For example, an array of 2 becomes length 3 with the old
                    // items at 0 and 1, and an empty array becomes length 1.
                    Array.Resize(ref tempBMA2DeviceProps, tempBMA2DeviceProps.Length + 1);
                    // The index from the end puts obj in the single new slot: index 2 in the
                    // example above, or index 0 for a formerly empty array.
                    tempBMA2DeviceProps[^1] = obj;
                    // The write-back is needed because the resize made a new array while the
                    // parent still holds the old one; without it the addition would be lost. The
                    // lookup runs again and finds the same parent as long as the collection does
                    // not change between the two calls.
                    _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps = tempBMA2DeviceProps;
                    break;
                case DmsProtocol_V1.Constants.EDataType.Tim120:
                    // These are the same four steps as the Tim012 case, run against the Timp120
                    // collection; every later case differs only in the collection it searches.
                    tempBMA2DeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps;
                    Array.Resize(ref tempBMA2DeviceProps, tempBMA2DeviceProps.Length + 1);
                    tempBMA2DeviceProps[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps = tempBMA2DeviceProps;
                    break;
                case DmsProtocol_V1.Constants.EDataType.Tim128:
                    tempBMA2DeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps;
                    Array.Resize(ref tempBMA2DeviceProps, tempBMA2DeviceProps.Length + 1);
                    tempBMA2DeviceProps[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps = tempBMA2DeviceProps;
                    break;
                case DmsProtocol_V1.Constants.EDataType.Tim128D:
                    tempBMA2DeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps;
                    Array.Resize(ref tempBMA2DeviceProps, tempBMA2DeviceProps.Length + 1);
                    tempBMA2DeviceProps[^1] = obj; 
                    _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps = tempBMA2DeviceProps;
                    break;
                case DmsProtocol_V1.Constants.EDataType.Tim128SR:
                    tempBMA2DeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps;
                    Array.Resize(ref tempBMA2DeviceProps, tempBMA2DeviceProps.Length + 1);
                    tempBMA2DeviceProps[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps = tempBMA2DeviceProps;
                    break;
                case DmsProtocol_V1.Constants.EDataType.Tim128SRD:
                    tempBMA2DeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps;
                    Array.Resize(ref tempBMA2DeviceProps, tempBMA2DeviceProps.Length + 1);
                    tempBMA2DeviceProps[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps = tempBMA2DeviceProps;
                    break;
                case DmsProtocol_V1.Constants.EDataType.Tim128T:
                    tempBMA2DeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps;
                    Array.Resize(ref tempBMA2DeviceProps, tempBMA2DeviceProps.Length + 1);
                    tempBMA2DeviceProps[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps = tempBMA2DeviceProps;
                    break;
                case DmsProtocol_V1.Constants.EDataType.Tim128TD:
                    tempBMA2DeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps;
                    Array.Resize(ref tempBMA2DeviceProps, tempBMA2DeviceProps.Length + 1);
                    tempBMA2DeviceProps[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps = tempBMA2DeviceProps;
                    break;
                case DmsProtocol_V1.Constants.EDataType.Tim128V:
                    tempBMA2DeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps;
                    Array.Resize(ref tempBMA2DeviceProps, tempBMA2DeviceProps.Length + 1);
                    tempBMA2DeviceProps[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps = tempBMA2DeviceProps;
                    break;
                case DmsProtocol_V1.Constants.EDataType.Tim128VD:
                    tempBMA2DeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps;
                    Array.Resize(ref tempBMA2DeviceProps, tempBMA2DeviceProps.Length + 1);
                    tempBMA2DeviceProps[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps = tempBMA2DeviceProps;
                    break;
                case DmsProtocol_V1.Constants.EDataType.Tim128VT:
                    tempBMA2DeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps;
                    Array.Resize(ref tempBMA2DeviceProps, tempBMA2DeviceProps.Length + 1);
                    tempBMA2DeviceProps[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps = tempBMA2DeviceProps;
                    break;
                case DmsProtocol_V1.Constants.EDataType.Tim128VTD:
                    tempBMA2DeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps;
                    Array.Resize(ref tempBMA2DeviceProps, tempBMA2DeviceProps.Length + 1);
                    tempBMA2DeviceProps[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps = tempBMA2DeviceProps;
                    break;
                case DmsProtocol_V1.Constants.EDataType.Tim48T:
                    tempBMA2DeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps;
                    Array.Resize(ref tempBMA2DeviceProps, tempBMA2DeviceProps.Length + 1);
                    tempBMA2DeviceProps[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps = tempBMA2DeviceProps;
                    break;
                case DmsProtocol_V1.Constants.EDataType.Tim48V:
                    tempBMA2DeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps;
                    Array.Resize(ref tempBMA2DeviceProps, tempBMA2DeviceProps.Length + 1);
                    tempBMA2DeviceProps[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps = tempBMA2DeviceProps;
                    break;
                case DmsProtocol_V1.Constants.EDataType.Tim48VT:
                    tempBMA2DeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps;
                    Array.Resize(ref tempBMA2DeviceProps, tempBMA2DeviceProps.Length + 1);
                    tempBMA2DeviceProps[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps = tempBMA2DeviceProps;
                    break;
                // For these three types obj is dropped: nothing is looked up or stored. An
                // unlisted type gets the same outcome by matching no case.
                case DmsProtocol_V1.Constants.EDataType.TIMP128S_DEVICE:
                case DmsProtocol_V1.Constants.EDataType.CP_LIGHT_UNIT:
                case DmsProtocol_V1.Constants.EDataType.CP_LIGHT_ALL:
                    break;
                // Case order in a switch does not affect matching, so this case still sends
                // Tim48VTD to the Timp48VTD collection with the same append steps even though it
                // comes after the no-op group.
                case DmsProtocol_V1.Constants.EDataType.Tim48VTD:
                    tempBMA2DeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps;
                    Array.Resize(ref tempBMA2DeviceProps, tempBMA2DeviceProps.Length + 1);
                    tempBMA2DeviceProps[^1] = obj;
                    // After this write-back, the parent's array is one element longer than before
                    // the call and its last element is obj.
                    _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps.FirstOrDefault((x) => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA2DeviceProps = tempBMA2DeviceProps;
                    break;
            }
        }
    }
}
