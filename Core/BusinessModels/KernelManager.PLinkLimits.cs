/*
 * Decides whether a new pLink of a given kind may be attached under a parent device. For each
 * pLink kind, it checks the type of the parent's first ID node against the parent types that kind
 * allows or refuses. For some kinds it also counts pLinks already registered whose first ID node
 * equals the parent's. The answer is true only when the chosen case sets it. A default location
 * and an unknown kind throw, and a NullReferenceException during a lookup is logged and yields
 * false.
 */
using C1Logger;

using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

using System;
using System.Collections.Concurrent;
using System.Linq;

namespace BusinessModels
{
    public abstract partial class KernelManager : IDisposable
    {
        /// <summary>
        /// Devices count as being under the same parent when IDNode[0] of their location equals the
        /// parent's IDNode[0]. Deeper nodes are not compared, so the limits below apply per
        /// first-level box.
        /// </summary>
        public virtual bool CanAllocatePLink(CLocationID parentDeviceLocation, EDataType pLinkType)
        {
            // A location equal to its type's default value is rejected before any property list is
            // read.
            if (parentDeviceLocation == default(CLocationID))
            {
                throw new NotSupportedException("Parent device not found");
            }

            // Starts false so that every branch that only breaks, including PNone, answers no.
            bool ret = false;

            try
            {
                // The pLink type is cast to EDevices, so only values that match one of the listed
                // members are handled. Any other value reaches the default case, whose
                // NotSupportedException is not caught by the handler below and reaches the caller.
                switch ((EDevices)pLinkType)
                {
                    case EDevices.Pbl:
                        // A Bluetooth pLink is refused under a K parent and when one is already
                        // registered on the same first node, so at most one exists per box.
                        if (parentDeviceLocation.IDNode[0].Type == (uint)EDevices.K || GetPlinkBluetoothDeviceProps().Any((x) => x.LocationID.IDNode[0].Equals(parentDeviceLocation.IDNode[0])))
                        {
                            break;
                        }
                        else
                        {
                            ret = true;
                            break;
                        }

                    case EDevices.PBMA2:
                        // BMA2 is refused under GDF, KF, BMA2Box and K parents.
                        if ((parentDeviceLocation.IDNode[0].Type == (uint)EDevices.GDF)
                            || (parentDeviceLocation.IDNode[0].Type == (uint)EDevices.KF)
                            || (parentDeviceLocation.IDNode[0].Type == (uint)EDevices.BMA2Box)
                            || (parentDeviceLocation.IDNode[0].Type == (uint)EDevices.K))
                        {
                            break;
                        }
                        else
                        {
                            var maxBmas = GetMaxBmas();
                            // Two limits must both hold. The BMA2, BMA360 and BMACT totals across
                            // the project must be below GetMaxBmas, and their sum on this box must
                            // be below GetMaxBmasPerBox. For example, if the limits were 8 and 2,
                            // with 7 in total but 2 on this box, 7 < 8 passes, 2 < 2 fails, and
                            // the answer is false.
                            if ((GetPlinkBMA2DeviceProps().Count() + GetPlinkBMA360DeviceProps().Count() + GetPlinkBMACTDeviceProps().Count() < maxBmas)
                                && (((GetPlinkBMA2DeviceProps().Where(x => x.LocationID.IDNode[0].Equals(parentDeviceLocation.IDNode[0])).Select(x => x).ToArray().Length)
                                    + (GetPlinkBMA360DeviceProps().Where(x => x.LocationID.IDNode[0].Equals(parentDeviceLocation.IDNode[0])).Select(x => x).ToArray().Length)
                                    + (GetPlinkBMACTDeviceProps().Where(x => x.LocationID.IDNode[0].Equals(parentDeviceLocation.IDNode[0])).Select(x => x).ToArray().Length)) < GetMaxBmasPerBox()))
                            {
                                ret = true;
                                break;
                            }
                            break;
                        }

                    case EDevices.PBMA360:
                        // BMA360 refuses K2BMA_KH instead of K, so unlike BMA2 it may be placed
                        // under a K parent.
                        if ((parentDeviceLocation.IDNode[0].Type == (uint)EDevices.GDF)
                            || (parentDeviceLocation.IDNode[0].Type == (uint)EDevices.KF)
                            || (parentDeviceLocation.IDNode[0].Type == (uint)EDevices.BMA2Box)
                            || (parentDeviceLocation.IDNode[0].Type == (uint)EDevices.K2BMA_KH))
                        {
                            break;
                        }
                        else
                        {
                            var maxBmas = GetMaxBmas();
                            // Same shared global and per-box limits as BMA2, since all three BMA
                            // kinds count toward one pool.
                            if ((GetPlinkBMA2DeviceProps().Count() + GetPlinkBMA360DeviceProps().Count() + GetPlinkBMACTDeviceProps().Count() < maxBmas)
                             && (((GetPlinkBMA2DeviceProps().Where(x => x.LocationID.IDNode[0].Equals(parentDeviceLocation.IDNode[0])).Select(x => x).ToArray().Length)
                                 + (GetPlinkBMA360DeviceProps().Where(x => x.LocationID.IDNode[0].Equals(parentDeviceLocation.IDNode[0])).Select(x => x).ToArray().Length)
                                 + (GetPlinkBMACTDeviceProps().Where(x => x.LocationID.IDNode[0].Equals(parentDeviceLocation.IDNode[0])).Select(x => x).ToArray().Length)) < GetMaxBmasPerBox()))
                            {
                                ret = true;
                                break;
                            }
                            break;
                        }

                    case EDevices.PBMACT:
                        // BMACT refuses every parent type that either BMA2 or BMA360 refuses.
                        if ((parentDeviceLocation.IDNode[0].Type == (uint)EDevices.GDF)
                            || (parentDeviceLocation.IDNode[0].Type == (uint)EDevices.KF)
                            || (parentDeviceLocation.IDNode[0].Type == (uint)EDevices.BMA2Box)
                            || (parentDeviceLocation.IDNode[0].Type == (uint)EDevices.K2BMA_KH)
                            || (parentDeviceLocation.IDNode[0].Type == (uint)EDevices.K))
                        {
                            break;
                        }
                        else
                        {
                            var maxBmas = GetMaxBmas();
                            if ((GetPlinkBMA2DeviceProps().Count() + GetPlinkBMA360DeviceProps().Count() + GetPlinkBMACTDeviceProps().Count() < maxBmas)
                            && (((GetPlinkBMA2DeviceProps().Where(x => x.LocationID.IDNode[0].Equals(parentDeviceLocation.IDNode[0])).Select(x => x).ToArray().Length)
                                + (GetPlinkBMA360DeviceProps().Where(x => x.LocationID.IDNode[0].Equals(parentDeviceLocation.IDNode[0])).Select(x => x).ToArray().Length)
                                + (GetPlinkBMACTDeviceProps().Where(x => x.LocationID.IDNode[0].Equals(parentDeviceLocation.IDNode[0])).Select(x => x).ToArray().Length)) < GetMaxBmasPerBox()))
                            {
                                ret = true;
                                break;
                            }
                            break;
                        }

                    case EDevices.PBMACT_H:
                        // The huddle variant is allowed only under a K2BMA_KH parent. It is
                        // checked against the first huddle entry's BMACTH list, permitting one per
                        // box.
                        if (parentDeviceLocation.IDNode[0].Type != (uint)EDevices.K2BMA_KH || _CurrentProject.Kernel.DeviceProperties.HuddleDeviceProps[0].BMACTHDeviceProps.Any((x) => x.LocationID.IDNode[0].Equals(parentDeviceLocation.IDNode[0])))
                        {
                            break;
                        }
                        else
                        {
                            ret = true;
                            break;
                        }

                    case EDevices.PD20:
                        // D20 is refused under K2BMA_KH and K. Otherwise up to three are allowed
                        // per box: with 2 existing the count is below 3 and the answer is true,
                        // and with 3 it is false.
                        if (parentDeviceLocation.IDNode[0].Type == (uint)EDevices.K2BMA_KH || parentDeviceLocation.IDNode[0].Type == (uint)EDevices.K || GetPlinkD20DeviceProps().Where(x => x.LocationID.IDNode[0].Equals(parentDeviceLocation.IDNode[0])).Select(x => x).ToArray().Length >= 3)
                        {
                            break;
                        }
                        else
                        {
                            ret = true;
                            break;
                        }

                    case EDevices.PGPIOExpander:
                        // Same placement rule and three-per-box limit as D20, counted over the
                        // GPIO expander list only.
                        if (parentDeviceLocation.IDNode[0].Type == (uint)EDevices.K2BMA_KH || parentDeviceLocation.IDNode[0].Type == (uint)EDevices.K || GetPlinkGPIOExpanderDeviceProps().Where(x => x.LocationID.IDNode[0].Equals(parentDeviceLocation.IDNode[0])).Select(x => x).ToArray().Length >= 3)
                        {
                            break;
                        }
                        else
                        {
                            ret = true;
                            break;
                        }

                    case EDevices.PUSBExpander:
                        // Same placement rule and three-per-box limit, counted over the USB
                        // expander list only.
                        if (parentDeviceLocation.IDNode[0].Type == (uint)EDevices.K2BMA_KH || parentDeviceLocation.IDNode[0].Type == (uint)EDevices.K || GetPlinkUSBExpanderDeviceProps().Where(x => x.LocationID.IDNode[0].Equals(parentDeviceLocation.IDNode[0])).Select(x => x).ToArray().Length >= 3)
                        {
                            break;
                        }
                        else
                        {
                            ret = true;
                            break;
                        }

                    case EDevices.PK:
                        // PK is allowed only under a K parent.
                        if (parentDeviceLocation.IDNode[0].Type == (uint)EDevices.K)
                        {
                            // Under a K parent the answer follows the first Kanab entry's Status,
                            // and any value other than 1 gives false.
                            ret = _CurrentProject.Kernel.DeviceProperties.KanabDeviceProps[0].Status == 1;
                            break;
                        }
                        else
                        {
                            break;
                        }

                    case EDevices.PKBMA2:
                        // Allowed only under a K parent that has no KBMA2 entry on the same first
                        // node, so each K box holds at most one.
                        if (parentDeviceLocation.IDNode[0].Type == (uint)EDevices.K && !_CurrentProject.Kernel.DeviceProperties.KBMA2DeviceProps.Any(x => x.LocationID.IDNode[0].Equals(parentDeviceLocation.IDNode[0])))
                        {
                            ret = true;
                            break;
                        }
                        else
                        {
                            break;
                        }

                    case EDevices.PKUSBExpander:
                        // Same one-per-K-box rule as PKBMA2, checked against the USB expander
                        // list.
                        if (parentDeviceLocation.IDNode[0].Type == (uint)EDevices.K && !_CurrentProject.Kernel.DeviceProperties.USBExpanderDevProps.Any(x => x.LocationID.IDNode[0].Equals(parentDeviceLocation.IDNode[0])))
                        {
                            ret = true;
                            break;
                        }
                        else
                        {
                            break;
                        }

                    case EDevices.PSimpleInputExpander:
                        // Allowed under any SimpleBox parent with no count limit, and refused
                        // under every other parent type.
                        if (parentDeviceLocation.IDNode[0].Type == (uint)EDevices.SimpleBox)
                        {
                            ret = true;
                            break;
                        }
                        else
                        {
                            break;
                        }

                    case EDevices.PNVBMA_HMI_110:
                        // Same SimpleBox-only rule as the simple input expander.
                        if (parentDeviceLocation.IDNode[0].Type == (uint)EDevices.SimpleBox)
                        {
                            ret = true;
                            break;
                        }
                        else
                        {
                            break;
                        }

                    // PNone is accepted as a value but never allowed, so it returns false without
                    // throwing.
                    case EDevices.PNone:
                        break;

                    default:
                        // Thrown inside the try, but only NullReferenceException is caught, so
                        // this reaches the caller.
                        throw new NotSupportedException($"Unknown device type {pLinkType}");
                }
            }
            catch (NullReferenceException E)
            {
                // A null anywhere in the property chains read above is logged at Error level.
                // Every branch assigns ret only after its checks finish, so ret is still false
                // when this happens and the method answers no rather than failing.
                Logger.Log.LogIt(ELogLevels.Error, E.ToString());
            }


            // True only when a case explicitly granted the allocation.
            return ret;
        }
    }
}
