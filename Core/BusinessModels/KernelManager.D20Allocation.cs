/*
 * Appends one D20 configuration object to the D20 list of its parent device, inside the current
 * project's kernel device properties. The type code of the first node in the object's location
 * decides which per-type parent collection is searched. The parent is the first entry whose own
 * first location node equals that node. Because the list is a plain array, each branch copies it
 * into an array one slot larger, stores the new object in the last slot and assigns the new array
 * back to the parent.
 */
using DmsProtocol_V1;
using System;
using System.Linq;

namespace BusinessModels
{
    /// <summary>
    /// Класс для работы с конфигурацией
    /// </summary>
    public abstract partial class KernelManager : IDisposable
    {
        /// <summary>
        /// Добавляем конфигурацию D20 к свойствам родительского устройства
        /// </summary>
        /// <param name="obj">Объект конфигурации устройства для добавления</param>
        private void AllocateD20ToDeviceProperties(CD20DeviceProps obj)
        {
            // Local working copy of the parent's array; it has to be a local variable so that
            // Array.Resize can replace it by reference.
            CD20DeviceProps[] d20DeviceProps = null;
            // The raw Type of the first location node is cast to the enum, so the first node
            // identifies both the parent device and its kind. IDNode must hold at least one
            // element, or the index throws. A value with no case below falls through the switch,
            // and obj is then not stored anywhere.
            switch ((Constants.EDataType)obj.LocationID.IDNode[0].Type)
            {
                // Zalviro parents expose D20DeviceProps directly, so unlike the Timp branches no
                // cast to CCP2DeviceProps is made here.
                case Constants.EDataType.ConPlusZALVIRO:
                    // FirstOrDefault returns null when no parent shares the first node, and the
                    // member access then throws a NullReferenceException, so the parent must be
                    // added before its D20 children. The parent's array must also be non-null,
                    // because its Length is read on the next line.
                    d20DeviceProps = _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).D20DeviceProps;
                    // Array.Resize allocates a new array and copies the old elements into it. For
                    // example, a parent holding 3 entries yields a 4-slot array with indices 0 to
                    // 2 copied and index 3 still null.
                    Array.Resize(ref d20DeviceProps, d20DeviceProps.Length + 1);
                    // ^1 means index Length - 1, so obj lands in the slot the resize just added;
                    // with 4 slots that is index 3. No check for an equal entry is made, so adding
                    // the same object twice stores it twice.
                    d20DeviceProps[^1] = obj;
                    // The write-back is required because the resize changed only the local
                    // reference, and the parent still points to its old, shorter array. The search
                    // is repeated, and it finds the same parent as long as the collection is not
                    // changed in between.
                    _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).D20DeviceProps = d20DeviceProps;
                    break;
                // Every Timp branch repeats the same four steps against its own collection in
                // DeviceProperties: find the parent, grow its array, fill the last slot, assign
                // the array back.
                case Constants.EDataType.Timp012:
                    // The found entry is cast with as to CCP2DeviceProps. For an entry of another
                    // type this gives null, which then throws on the member access just like a
                    // missing parent, so the matching entry must be a CCP2DeviceProps.
                    d20DeviceProps = (_CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps;
                    // Same growth by one slot as in the Zalviro branch, with the old entries kept
                    // in their order.
                    Array.Resize(ref d20DeviceProps, d20DeviceProps.Length + 1);
                    d20DeviceProps[^1] = obj;
                    (_CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps = d20DeviceProps;
                    // Each branch ends with break because C# does not allow control to fall
                    // through into the next non-empty case.
                    break;
                case Constants.EDataType.Timp120:
                    d20DeviceProps = (_CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps;
                    Array.Resize(ref d20DeviceProps, d20DeviceProps.Length + 1);
                    d20DeviceProps[^1] = obj;
                    (_CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps = d20DeviceProps;
                    break;
                case Constants.EDataType.Timp128:
                    d20DeviceProps = (_CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps;
                    Array.Resize(ref d20DeviceProps, d20DeviceProps.Length + 1);
                    d20DeviceProps[^1] = obj;
                    (_CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps = d20DeviceProps;
                    break;
                // A child whose first node carries the Timp128D code is searched for only in
                // Timp128DDeviceProps, never in Timp128DeviceProps, even though the names are
                // close.
                case Constants.EDataType.Timp128D:
                    d20DeviceProps = (_CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps;
                    Array.Resize(ref d20DeviceProps, d20DeviceProps.Length + 1);
                    d20DeviceProps[^1] = obj;
                    (_CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps = d20DeviceProps;
                    break;
                case Constants.EDataType.Timp128SR:
                    d20DeviceProps = (_CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps;
                    Array.Resize(ref d20DeviceProps, d20DeviceProps.Length + 1);
                    d20DeviceProps[^1] = obj;
                    (_CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps = d20DeviceProps;
                    break;
                case Constants.EDataType.Timp128SRD:
                    d20DeviceProps = (_CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps;
                    Array.Resize(ref d20DeviceProps, d20DeviceProps.Length + 1);
                    d20DeviceProps[^1] = obj;
                    (_CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps = d20DeviceProps;
                    break;
                case Constants.EDataType.Timp128T:
                    d20DeviceProps = (_CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps;
                    Array.Resize(ref d20DeviceProps, d20DeviceProps.Length + 1);
                    d20DeviceProps[^1] = obj;
                    (_CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps = d20DeviceProps;
                    break;
                case Constants.EDataType.Timp128TD:
                    d20DeviceProps = (_CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps;
                    Array.Resize(ref d20DeviceProps, d20DeviceProps.Length + 1);
                    d20DeviceProps[^1] = obj;
                    (_CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps = d20DeviceProps;
                    break;
                // Matching uses Equals on the node object, so the equality defined by the node
                // type decides which parent is chosen. If several parents compare equal, only the
                // first in collection order receives the child.
                case Constants.EDataType.Timp128V:
                    d20DeviceProps = (_CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps;
                    Array.Resize(ref d20DeviceProps, d20DeviceProps.Length + 1);
                    d20DeviceProps[^1] = obj;
                    (_CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps = d20DeviceProps;
                    break;
                case Constants.EDataType.Timp128VD:
                    d20DeviceProps = (_CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps;
                    Array.Resize(ref d20DeviceProps, d20DeviceProps.Length + 1);
                    d20DeviceProps[^1] = obj;
                    (_CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps = d20DeviceProps;
                    break;
                case Constants.EDataType.Timp128VT:
                    d20DeviceProps = (_CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps;
                    Array.Resize(ref d20DeviceProps, d20DeviceProps.Length + 1);
                    d20DeviceProps[^1] = obj;
                    (_CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps = d20DeviceProps;
                    break;
                case Constants.EDataType.Timp128VTD:
                    d20DeviceProps = (_CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps;
                    Array.Resize(ref d20DeviceProps, d20DeviceProps.Length + 1);
                    d20DeviceProps[^1] = obj;
                    (_CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps = d20DeviceProps;
                    break;
                // The Timp48 branches follow the same pattern. Since the as cast requires a
                // reference type, the parent entry is changed in place, and every holder of that
                // entry sees the new array.
                case Constants.EDataType.Timp48T:
                    d20DeviceProps = (_CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps;
                    Array.Resize(ref d20DeviceProps, d20DeviceProps.Length + 1);
                    d20DeviceProps[^1] = obj;
                    (_CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps = d20DeviceProps;
                    break;
                case Constants.EDataType.Timp48V:
                    d20DeviceProps = (_CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps;
                    Array.Resize(ref d20DeviceProps, d20DeviceProps.Length + 1);
                    d20DeviceProps[^1] = obj;
                    (_CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps = d20DeviceProps;
                    break;
                case Constants.EDataType.Timp48VT:
                    d20DeviceProps = (_CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps;
                    Array.Resize(ref d20DeviceProps, d20DeviceProps.Length + 1);
                    d20DeviceProps[^1] = obj;
                    (_CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps = d20DeviceProps;
                    break;
                // Last case of the switch. The new array replaces the parent's old one, so any
                // code that kept a reference to the previous array will not see obj in it.
                case Constants.EDataType.Timp48VTD:
                    d20DeviceProps = (_CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps;
                    Array.Resize(ref d20DeviceProps, d20DeviceProps.Length + 1);
                    d20DeviceProps[^1] = obj;
                    (_CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps.FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])) as CCP2DeviceProps).D20DeviceProps = d20DeviceProps;
                    break;
            }
        }
    }
}
