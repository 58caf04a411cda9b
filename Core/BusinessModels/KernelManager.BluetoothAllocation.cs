/*
 * Appends one Bluetooth property record to the Bluetooth array of the device property entry that
 * owns it, inside the current project's kernel. The owner's kind comes from the type code of the
 * first node in the record's location, and each recognised kind names one collection in the
 * kernel's device properties. For the two profile kinds handled first, the record always goes to
 * the first entry. For the Timp kinds, it goes to the first entry whose first location node equals
 * the record's. Each array grows by one slot into a new copy, and the kernel only sees the change
 * once that copy is assigned back to the owner.
 */
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

namespace BusinessModels
{
    public abstract partial class KernelManager : IDisposable
    {
        #region Bluetooth DeviceProp Manager

        /// <summary>
        /// Returns nothing and checks for no duplicates, so passing the same record twice appends
        /// it twice. It needs obj, its LocationID and at least one IDNode. The owning entry must
        /// already exist, and its BluetoothDeviceProps array must be non-null, because its Length
        /// is read before resizing.
        /// </summary>
        private void AllocateBluetoothToDeviceProperties(CBluetoothDeviceProps obj)
        {
            // A working reference shared by every case. It starts as the owner's current array and
            // ends as the grown copy that is stored back.
            CBluetoothDeviceProps[]? target = null;
            // The Type of the first IDNode is cast to EDataType to choose the owner collection.
            // Only this first node takes part in choosing the collection and, for the Timp kinds,
            // in matching an entry.
            switch ((EDataType)obj.LocationID.IDNode[0].Type)
            {
                // Zalviro and Huddle profiles always go to entry 0 of their collection. They are not
                // matched by location, so that entry must exist.
                case EDataType.LT_DMSDeviceManagerProfile:
                    target = _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].BluetoothDeviceProps;
                    // Array.Resize allocates a new array one slot longer, copies the old elements
                    // and replaces target through ref. The entry still holds the old array until
                    // the assignment below. Example: an array of 2 records becomes a new array of
                    // 3, with the last slot empty.
                    Array.Resize(ref target, target.Length + 1);
                    // target[^1] is index Length - 1, so in the example above obj lands at index
                    // 2, after the two copied records.
                    target[^1] = obj;
                    // This write-back makes the append visible. Without it, the grown copy would
                    // be discarded when the method returns, and the entry would keep its old
                    // array.
                    _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].BluetoothDeviceProps = target;
                    break;
                case EDataType.LT_DMSEmergencyProfile:
                    // Same read, grow, set-last and write-back steps as the case above, applied to
                    // the first Huddle entry.
                    target = _CurrentProject.Kernel.DeviceProperties.HuddleDeviceProps[0].BluetoothDeviceProps;
                    Array.Resize(ref target, target.Length + 1);
                    target[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.HuddleDeviceProps[0].BluetoothDeviceProps = target;
                    break;
                case EDataType.LT_DMSTimp012BProfile:
                    // FirstOrDefault returns the first Timp012 entry whose first location node
                    // Equals the record's first node. Later entries with an equal first node are
                    // never chosen.
                    target = _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps;
                    Array.Resize(ref target, target.Length + 1);
                    target[^1] = obj;
                    // The lookup runs a second time to find the entry to assign to. With the same
                    // predicate over an unchanged collection, it yields the same entry that was
                    // read above, so the grown array goes back to its source.
                    _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps = target;
                    break;
                // From here on, every case repeats the same location-matched sequence against its
                // own collection; only the searched collection and the enum value differ.
                case EDataType.LT_DMSTimp120BProfile:
                    target = _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps;
                    Array.Resize(ref target, target.Length + 1);
                    target[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps = target;
                    break;
                // The Timp128 family has one case per variant, and each variant has its own
                // separate collection. A record whose node type names one variant is never placed
                // in another variant's collection, even if its location would match there.
                case EDataType.LT_DMSTimp128Profile:
                    target = _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps;
                    Array.Resize(ref target, target.Length + 1);
                    target[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps = target;
                    break;
                case EDataType.LT_DMSTimp128DBProfile:
                    target = _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps;
                    Array.Resize(ref target, target.Length + 1);
                    target[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps = target;
                    break;
                case EDataType.LT_DMSTimp128SRBProfile:
                    target = _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps;
                    Array.Resize(ref target, target.Length + 1);
                    target[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps = target;
                    break;
                case EDataType.LT_DMSTimp128SRDBProfile:
                    target = _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps;
                    Array.Resize(ref target, target.Length + 1);
                    target[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps = target;
                    break;
                case EDataType.LT_DMSTimp128TBProfile:
                    target = _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps;
                    Array.Resize(ref target, target.Length + 1);
                    target[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps = target;
                    break;
                case EDataType.LT_DMSTimp128TDBProfile:
                    target = _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps;
                    Array.Resize(ref target, target.Length + 1);
                    target[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps = target;
                    break;
                case EDataType.LT_DMSTimp128VBProfile:
                    target = _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps;
                    Array.Resize(ref target, target.Length + 1);
                    target[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps = target;
                    break;
                case EDataType.LT_DMSTimp128VDBProfile:
                    target = _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps;
                    Array.Resize(ref target, target.Length + 1);
                    target[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps = target;
                    break;
                case EDataType.LT_DMSTimp128VTBProfile:
                    target = _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps;
                    Array.Resize(ref target, target.Length + 1);
                    target[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps = target;
                    break;
                case EDataType.LT_DMSTimp128VTDBProfile:
                    target = _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps;
                    Array.Resize(ref target, target.Length + 1);
                    target[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps = target;
                    break;
                // The Timp48 kinds follow the same pattern as the Timp128 ones, each matched by
                // the first location node within its own collection.
                case EDataType.LT_DMSTimp48TProfile:
                    target = _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps;
                    Array.Resize(ref target, target.Length + 1);
                    target[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps = target;
                    break;
                case EDataType.LT_DMSTimp48VProfile:
                    target = _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps;
                    Array.Resize(ref target, target.Length + 1);
                    target[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps = target;
                    break;
                case EDataType.LT_DMSTimp48VTProfile:
                    target = _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps;
                    Array.Resize(ref target, target.Length + 1);
                    target[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps = target;
                    break;
                case EDataType.LT_DMSTimp48VTDProfile:
                    target = _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps;
                    Array.Resize(ref target, target.Length + 1);
                    target[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BluetoothDeviceProps = target;
                    break;
                // Any other data type has no effect. The record is not stored anywhere, no
                // exception is thrown by this method, and the kernel's arrays stay as they were.
                default:
                    break;
            }
        }

        #endregion
    }
}
