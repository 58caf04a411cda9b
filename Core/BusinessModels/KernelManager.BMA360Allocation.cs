/*
 * Adds one BMA 360 P-Link record to the P-Link array of its parent unit in the current project's
 * kernel. The one method reads a unit type from the first node of the record's location ID and
 * picks the matching per-type unit list. It then finds the unit whose first node equals the
 * record's and replaces that unit's array with a copy one element longer that ends in the new
 * record. All state it changes lives in _CurrentProject.Kernel.DeviceProperties, so the result
 * depends on which units are already in those lists when the call is made.
 */
using System;
using System.Linq;

using DmsProtocol_V1;

using Constants = DmsProtocol_V1.Constants;

namespace BusinessModels
{
    public abstract partial class KernelManager : IDisposable
    {
        /// <summary>
        /// Attaches a BMA 360 P-Link to the unit whose first location node equals the P-Link's own
        /// first node. The unit list is chosen by the unit type of that first node. Any type not listed in the switch falls through and the
        /// record is silently dropped. Both sides must have at least one entry in IDNode, or
        /// indexing [0] throws.
        /// </summary>
        private void AllocateBMA360ToDeviceProperties(CBMA360DeviceProps obj)
        {
            // Working copy of the unit's P-Link array. After the resize it points to a new array,
            // which is why each case writes it back to the unit. The unit's array must be
            // non-null, even if empty, because its Length is read before resizing.
            CBMA360DeviceProps[] interpolationArray;

            // The Type value is cast straight to EDataType. A value with no named member is not
            // rejected by the cast; it simply matches no case, and the project is left unchanged.
            switch ((Constants.EDataType)obj.LocationID.IDNode[0].Type)
            {
                case Constants.EDataType.Timp012:

                    // FirstOrDefault returns null when no device of this type shares the first
                    // location node, and the member access then throws NullReferenceException.
                    // Callers must add the unit before its P-Links.
                    interpolationArray = _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps;

                    // Array.Resize allocates a new array one slot longer and copies the old
                    // elements into it. For a unit holding 2 P-Links, the new array has length 3,
                    // with indexes 0 and 1 copied and index 2 still null.
                    Array.Resize(ref interpolationArray, interpolationArray.Length + 1);
                    // ^1 means Length - 1, so the new record lands in the slot Resize just added
                    // and records keep their arrival order.
                    interpolationArray[^1] = obj;

                    // The second FirstOrDefault repeats the same search so the new array reaches
                    // the same unit, as long as the list was not changed in between. If several
                    // units share the first node, both searches pick the earliest one in list
                    // order. There is no duplicate check, so passing the same record twice stores
                    // it twice.
                    _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps = interpolationArray;

                    // break ends the section, since C# allows no fall-through from a non-empty
                    // case into the next label.
                    break;
                
                // Every case below follows the same read, grow, append and write-back steps,
                // differing only in the unit list named for that unit type. A new unit type needs
                // its own case here, or its P-Links are ignored.
                case Constants.EDataType.Timp120:

                    // Same lookup against the Timp120 list. The match uses whatever Equals the
                    // node type defines, applied to the unit's first node and the P-Link's first
                    // node.
                    interpolationArray = _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps;

                    Array.Resize(ref interpolationArray, interpolationArray.Length + 1);
                    interpolationArray[^1] = obj;

                    // Without this assignment the unit would keep its old, shorter array and the
                    // appended record would be lost, because Resize never alters the array the
                    // unit still references.
                    _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps = interpolationArray;

                    break;
                
                // Each Timp128 variant (D, SR, SRD, T, TD, V, VD, VT, VTD) has its own list and
                // its own case. The node type must name the exact variant, because the search
                // looks in that one list alone.
                case Constants.EDataType.Timp128:

                    interpolationArray = _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps;

                    Array.Resize(ref interpolationArray, interpolationArray.Length + 1);
                    interpolationArray[^1] = obj;

                    _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps = interpolationArray;

                    break;
                
                // The D variant gets no special handling here; only the list searched differs from
                // the plain Timp128 case.
                case Constants.EDataType.Timp128D:

                    interpolationArray = _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps;

                    Array.Resize(ref interpolationArray, interpolationArray.Length + 1);
                    interpolationArray[^1] = obj;

                    _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps = interpolationArray;

                    break;
                
                case Constants.EDataType.Timp128SR:

                    interpolationArray = _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps;

                    Array.Resize(ref interpolationArray, interpolationArray.Length + 1);
                    interpolationArray[^1] = obj;

                    _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps = interpolationArray;

                    break;
                
                case Constants.EDataType.Timp128SRD:

                    interpolationArray = _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps;

                    Array.Resize(ref interpolationArray, interpolationArray.Length + 1);
                    interpolationArray[^1] = obj;

                    _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps = interpolationArray;

                    break;
                
                case Constants.EDataType.Timp128T:

                    // As in every case, the list is scanned twice per call, once to read the array
                    // and once to store the grown copy.
                    interpolationArray = _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps;

                    Array.Resize(ref interpolationArray, interpolationArray.Length + 1);
                    interpolationArray[^1] = obj;

                    _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps = interpolationArray;

                    break;
                
                case Constants.EDataType.Timp128TD:

                    interpolationArray = _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps;

                    Array.Resize(ref interpolationArray, interpolationArray.Length + 1);
                    interpolationArray[^1] = obj;

                    _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps = interpolationArray;

                    break;
                
                case Constants.EDataType.Timp128V:

                    // The whole array is copied on every append, so adding n P-Links to one unit
                    // copies 0 + 1 + ... + (n - 1) elements in total, for example 6 copies for 4
                    // records.
                    interpolationArray = _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps;

                    Array.Resize(ref interpolationArray, interpolationArray.Length + 1);
                    interpolationArray[^1] = obj;

                    _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps = interpolationArray;

                    break;
                
                case Constants.EDataType.Timp128VD:

                    interpolationArray = _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps;

                    Array.Resize(ref interpolationArray, interpolationArray.Length + 1);
                    interpolationArray[^1] = obj;

                    _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps = interpolationArray;

                    break;
                
                case Constants.EDataType.Timp128VT:

                    // Order between P-Links of one unit follows call order alone; nothing here
                    // sorts or re-indexes the array.
                    interpolationArray = _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps;

                    Array.Resize(ref interpolationArray, interpolationArray.Length + 1);
                    interpolationArray[^1] = obj;

                    _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps = interpolationArray;

                    break;
                
                case Constants.EDataType.Timp128VTD:

                    interpolationArray = _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps;

                    Array.Resize(ref interpolationArray, interpolationArray.Length + 1);
                    interpolationArray[^1] = obj;

                    _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps = interpolationArray;

                    break;
                
                // The Timp48 variants T, V, VT and VTD follow the same read, grow, append and
                // write-back steps with their own lists.
                case Constants.EDataType.Timp48T:

                    interpolationArray = _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps;

                    Array.Resize(ref interpolationArray, interpolationArray.Length + 1);
                    interpolationArray[^1] = obj;

                    _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps = interpolationArray;

                    break;
                
                case Constants.EDataType.Timp48V:

                    interpolationArray = _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps;

                    Array.Resize(ref interpolationArray, interpolationArray.Length + 1);
                    interpolationArray[^1] = obj;

                    _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps = interpolationArray;

                    break;

                case Constants.EDataType.Timp48VT:

                    interpolationArray = _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps;

                    Array.Resize(ref interpolationArray, interpolationArray.Length + 1);
                    interpolationArray[^1] = obj;

                    // The write-back replaces the property value with a new array, so any
                    // reference to the old array taken before this call still shows the shorter
                    // contents.
                    _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps = interpolationArray;

                    break;

                case Constants.EDataType.Timp48VTD:

                    interpolationArray = _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps;

                    Array.Resize(ref interpolationArray, interpolationArray.Length + 1);
                    interpolationArray[^1] = obj;

                    // Last handled type; every other EDataType value reaches the end of the switch
                    // without touching any list.
                    _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMA360DeviceProps = interpolationArray;

                    // The method returns nothing and reports neither success nor a skipped record,
                    // so a caller cannot tell from the call whether the P-Link was attached.
                    break;
            }
        }
    }
}
