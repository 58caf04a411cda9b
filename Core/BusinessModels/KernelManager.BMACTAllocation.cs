/*
 * Appends one device-property object to the BMACT child array of its parent device inside the
 * current project's kernel. The type of the first node in the object's location ID picks one of
 * the per-family parent lists under DeviceProperties. In that list, the first parent whose first
 * location node equals the object's is located, and its BMACTDeviceProps array is grown by one so
 * the object fills the last slot. The grown array is then written back onto that same parent,
 * because resizing produces a new array. Type values with no matching case leave the project
 * unchanged.
 */
using System;
using System.Linq;
using DmsProtocol_V1;
using C1Logger;
using BusinessModels;
using CommunicationManager;
using System.Diagnostics.CodeAnalysis;

namespace BusinessModels
{
    public abstract partial class KernelManager : IDisposable
    {
        /// <summary>
        /// Preconditions: obj.LocationID.IDNode must hold at least one node, the chosen family list
        /// must contain a parent with an equal first node, and that parent's BMACTDeviceProps must
        /// already be a non-null array, since its Length is read before resizing. There is no
        /// duplicate check, so calling this twice with the same obj stores it twice. Each call
        /// copies the whole child array once, so adding n children one by one costs on the order of
        /// n squared element copies.
        /// </summary>
        private void AllocateBMACTToDeviceProperties(CBMACTDeviceProps obj)
        {
            // Only the first node decides both the target family list and the parent match; any
            // deeper nodes of the location ID play no part here. Its Type value is cast to
            // EDataType, so a value outside the listed cases falls through to default without
            // error.
            switch ((Constants.EDataType)obj.LocationID.IDNode[0].Type)
            {
                case Constants.EDataType.Timp012:
                    // FirstOrDefault stops at the first parent whose first node is equal by that
                    // node type's Equals. If several parents share that node, only the earliest
                    // one in list order ever receives children from this method.
                    CBMACTDeviceProps[] BMACTDevicePropsTimp012 = _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps;
                    // Array.Resize allocates a new array one element longer and copies the
                    // existing entries in order. For example, a parent holding children A and B
                    // (Length 2) yields a local array [A, B, null] of Length 3. The parent still
                    // points at the old two-element array at this point.
                    Array.Resize(ref BMACTDevicePropsTimp012, BMACTDevicePropsTimp012.Length + 1);
                    // Length - 1 is the slot Resize just added; in the example above that is index
                    // 2, giving [A, B, obj].
                    BMACTDevicePropsTimp012[BMACTDevicePropsTimp012.Length - 1] = obj;
                    // Writing the new array back is what makes the child visible on the parent,
                    // because Resize replaced the array rather than extending the old one. Any
                    // other reference still holding the old array keeps seeing only the previous
                    // entries. The second lookup lands on the same parent as the first only while
                    // the list and its entries are not changed between the two searches.
                    _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps = BMACTDevicePropsTimp012;
                    break;
                // Same append steps, applied to Timp120DeviceProps; a parent stored in the Timp012
                // list is never considered for a Timp120 child, even with an equal first node.
                case Constants.EDataType.Timp120:
                    CBMACTDeviceProps[] BMACTDevicePropsTimp120 = _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps;
                    Array.Resize(ref BMACTDevicePropsTimp120, BMACTDevicePropsTimp120.Length + 1);
                    BMACTDevicePropsTimp120[BMACTDevicePropsTimp120.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps = BMACTDevicePropsTimp120;
                    break;
                // The plain Timp128 type only searches Timp128DeviceProps. Each suffixed Timp128
                // variant that follows has its own separate list, so the exact type of the first
                // node must match the list the parent was stored in.
                case Constants.EDataType.Timp128:
                    CBMACTDeviceProps[] BMACTDevicePropsTimp128 = _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps;
                    Array.Resize(ref BMACTDevicePropsTimp128, BMACTDevicePropsTimp128.Length + 1);
                    BMACTDevicePropsTimp128[BMACTDevicePropsTimp128.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps = BMACTDevicePropsTimp128;
                    break;
                // Timp128D children go only to parents in Timp128DDeviceProps, not to a Timp128
                // parent with the same node.
                case Constants.EDataType.Timp128D:
                    CBMACTDeviceProps[] BMACTDevicePropsTimp128D = _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps;
                    Array.Resize(ref BMACTDevicePropsTimp128D, BMACTDevicePropsTimp128D.Length + 1);
                    BMACTDevicePropsTimp128D[BMACTDevicePropsTimp128D.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps = BMACTDevicePropsTimp128D;
                    break;
                // Timp128SR and Timp128SRD below are handled as two unrelated lists; the SR parent
                // list is not searched for an SRD child.
                case Constants.EDataType.Timp128SR:
                    CBMACTDeviceProps[] BMACTDevicePropsTimp128SR = _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps;
                    Array.Resize(ref BMACTDevicePropsTimp128SR, BMACTDevicePropsTimp128SR.Length + 1);
                    BMACTDevicePropsTimp128SR[BMACTDevicePropsTimp128SR.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps = BMACTDevicePropsTimp128SR;
                    break;
                // Same append on Timp128SRDDeviceProps, with the same requirement that a matching
                // parent with a non-null child array already exists.
                case Constants.EDataType.Timp128SRD:
                    CBMACTDeviceProps[] BMACTDevicePropsTimp128SRD = _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps;
                    Array.Resize(ref BMACTDevicePropsTimp128SRD, BMACTDevicePropsTimp128SRD.Length + 1);
                    BMACTDevicePropsTimp128SRD[BMACTDevicePropsTimp128SRD.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps = BMACTDevicePropsTimp128SRD;
                    break;
                // Timp128T and Timp128TD each resolve to their own list, following the same
                // pattern as the cases above.
                case Constants.EDataType.Timp128T:
                    CBMACTDeviceProps[] BMACTDevicePropsTimp128T = _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps;
                    Array.Resize(ref BMACTDevicePropsTimp128T, BMACTDevicePropsTimp128T.Length + 1);
                    BMACTDevicePropsTimp128T[BMACTDevicePropsTimp128T.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps = BMACTDevicePropsTimp128T;
                    break;
                case Constants.EDataType.Timp128TD:
                    CBMACTDeviceProps[] BMACTDevicePropsTimp128TD = _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps;
                    Array.Resize(ref BMACTDevicePropsTimp128TD, BMACTDevicePropsTimp128TD.Length + 1);
                    BMACTDevicePropsTimp128TD[BMACTDevicePropsTimp128TD.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps = BMACTDevicePropsTimp128TD;
                    break;
                // The four V variants (V, VD, VT, VTD) each map to a distinct list; for example, a
                // VT child is matched only against Timp128VTDeviceProps.
                case Constants.EDataType.Timp128V:
                    CBMACTDeviceProps[] BMACTDevicePropsTimp128V = _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps;
                    Array.Resize(ref BMACTDevicePropsTimp128V, BMACTDevicePropsTimp128V.Length + 1);
                    BMACTDevicePropsTimp128V[BMACTDevicePropsTimp128V.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps = BMACTDevicePropsTimp128V;
                    break;
                case Constants.EDataType.Timp128VD:
                    CBMACTDeviceProps[] BMACTDevicePropsTimp128VD = _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps;
                    Array.Resize(ref BMACTDevicePropsTimp128VD, BMACTDevicePropsTimp128VD.Length + 1);
                    BMACTDevicePropsTimp128VD[BMACTDevicePropsTimp128VD.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps = BMACTDevicePropsTimp128VD;
                    break;
                case Constants.EDataType.Timp128VT:
                    CBMACTDeviceProps[] BMACTDevicePropsTimp128VT = _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps;
                    Array.Resize(ref BMACTDevicePropsTimp128VT, BMACTDevicePropsTimp128VT.Length + 1);
                    BMACTDevicePropsTimp128VT[BMACTDevicePropsTimp128VT.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps = BMACTDevicePropsTimp128VT;
                    break;
                // Last Timp128 variant handled; any other 128-family type value reaches default
                // instead.
                case Constants.EDataType.Timp128VTD:
                    CBMACTDeviceProps[] BMACTDevicePropsTimp128VTD = _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps;
                    Array.Resize(ref BMACTDevicePropsTimp128VTD, BMACTDevicePropsTimp128VTD.Length + 1);
                    BMACTDevicePropsTimp128VTD[BMACTDevicePropsTimp128VTD.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps = BMACTDevicePropsTimp128VTD;
                    break;
                // Only the T, V, VT and VTD variants of the 48 family have cases here, each
                // searching its own Timp48 list.
                case Constants.EDataType.Timp48T:
                    CBMACTDeviceProps[] BMACTDevicePropsTimp48T = _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps;
                    Array.Resize(ref BMACTDevicePropsTimp48T, BMACTDevicePropsTimp48T.Length + 1);
                    BMACTDevicePropsTimp48T[BMACTDevicePropsTimp48T.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps = BMACTDevicePropsTimp48T;
                    break;
                case Constants.EDataType.Timp48V:
                    CBMACTDeviceProps[] BMACTDevicePropsTimp48V = _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps;
                    Array.Resize(ref BMACTDevicePropsTimp48V, BMACTDevicePropsTimp48V.Length + 1);
                    BMACTDevicePropsTimp48V[BMACTDevicePropsTimp48V.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps = BMACTDevicePropsTimp48V;
                    break;
                // Same append on Timp48VTDeviceProps; the new child always lands at the end, after
                // any children already present.
                case Constants.EDataType.Timp48VT:
                    CBMACTDeviceProps[] BMACTDevicePropsTimp48VT = _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps;
                    Array.Resize(ref BMACTDevicePropsTimp48VT, BMACTDevicePropsTimp48VT.Length + 1);
                    BMACTDevicePropsTimp48VT[BMACTDevicePropsTimp48VT.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps = BMACTDevicePropsTimp48VT;
                    break;
                // Same append on Timp48VTDDeviceProps, the last type that causes a change.
                case Constants.EDataType.Timp48VTD:
                    CBMACTDeviceProps[] BMACTDevicePropsTimp48VTD = _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps;
                    Array.Resize(ref BMACTDevicePropsTimp48VTD, BMACTDevicePropsTimp48VTD.Length + 1);
                    BMACTDevicePropsTimp48VTD[BMACTDevicePropsTimp48VTD.Length - 1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps
                        .FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).BMACTDeviceProps = BMACTDevicePropsTimp48VTD;
                    break;
                // For any other type the object is not stored anywhere, and nothing is logged or
                // thrown, so the caller gets no sign that it was skipped.
                default:
                    break;
            }
        }
    }
}
