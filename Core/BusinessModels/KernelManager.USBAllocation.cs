/*
 * Attaches a USB expander's property record to its parent device inside the current project's
 * kernel, and looks up crosspoints linked to a room. The expander's own location ID drives the
 * allocation: the type of its first ID node picks which device collection to search, and that
 * node's value picks the device within it. Each device keeps its expanders in a fixed-size array,
 * so adding one means growing a copy of the array and storing it back on the device. The
 * crosspoint lookup first finds a configuration by room, then filters its crosspoints by either
 * end's room.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System.Timers;
using Common;

using Timer = System.Timers.Timer;
using Channel = DmsProtocol_V1.CChannel;

namespace BusinessModels
{
    public abstract partial class KernelManager : IDisposable
    {
        #region Linked Events

        /// <summary>
        /// Appends obj to the USBExpanderDeviceProps array of the device it belongs to. The parent
        /// is the device whose first location node equals obj's first node, so obj's location ID
        /// must already point at its parent. No check is made for an expander that is already
        /// present, so calling this twice with the same object stores it twice.
        /// </summary>
        private void AllocateUSBToDeviceProperties(CUSBExpanderDeviceProps obj)
        {
            // The first node's Type is read as an EDataType to tell which device family the parent
            // belongs to. Each case below handles one family, and every case runs the same steps
            // on that family's collection.
            switch ((EDataType)obj.LocationID.IDNode[0].Type)
            {
                case EDataType.CZalviroDeviceProps:
                    // A matching device is expected to exist already and to hold a non-null
                    // expander array, which may be empty. Length is read on this array in the next
                    // step.
                    var zalviroExpanders = _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps;
                    // Array.Resize allocates a new array with the elements copied over and updates
                    // only this local variable. For example, a device with 2 expanders gets a new
                    // array of length 3, and index 2 is left empty for obj.
                    Array.Resize(ref zalviroExpanders, zalviroExpanders.Length + 1);
                    // The index-from-end operator ^1 addresses the slot Resize just added, at
                    // index Length - 1.
                    zalviroExpanders[^1] = obj;
                    // The device is found again with the same predicate, and the new array is
                    // assigned to it. This write-back is required: the device's property still
                    // refers to the old, shorter array after the resize, so skipping it would
                    // silently drop obj. The second lookup relies on the collection not changing
                    // between the two searches.
                    _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps = zalviroExpanders;
                    break;

                // This case repeats the grow, append and write-back steps, but against the
                // Timp012DeviceProps collection. Only the collection being searched differs from
                // the other cases.
                case EDataType.CTimp012DeviceProps:
                    var timp012Expanders = _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps;
                    Array.Resize(ref timp012Expanders, timp012Expanders.Length + 1);
                    timp012Expanders[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps = timp012Expanders;
                    break;

                case EDataType.CTimp120DeviceProps:
                    var timp120Expanders = _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps;
                    Array.Resize(ref timp120Expanders, timp120Expanders.Length + 1);
                    timp120Expanders[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps = timp120Expanders;
                    break;

                case EDataType.CTimp128DeviceProps:
                    var timp128Expanders = _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps;
                    Array.Resize(ref timp128Expanders, timp128Expanders.Length + 1);
                    timp128Expanders[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps = timp128Expanders;
                    break;

                case EDataType.CTimp128DDeviceProps:
                    var timp128DExpanders = _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps;
                    Array.Resize(ref timp128DExpanders, timp128DExpanders.Length + 1);
                    timp128DExpanders[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps = timp128DExpanders;
                    break;

                case EDataType.CTimp128SRDeviceProps:
                    var timp128SRExpanders = _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps;
                    Array.Resize(ref timp128SRExpanders, timp128SRExpanders.Length + 1);
                    timp128SRExpanders[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps = timp128SRExpanders;
                    break;

                case EDataType.CTimp128SRDDeviceProps:
                    var timp128SRDExpanders = _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps;
                    Array.Resize(ref timp128SRDExpanders, timp128SRDExpanders.Length + 1);
                    timp128SRDExpanders[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps = timp128SRDExpanders;
                    break;

                // The 128-series variants (plain, D, SR, SRD, T, TD, V, VD, VT, VTD) each live in
                // their own collection. An expander is therefore matched only against devices of
                // the exact variant named by its first node's type.
                case EDataType.CTimp128TDeviceProps:
                    var timp128TExpanders = _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps.
                     FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps;
                    Array.Resize(ref timp128TExpanders, timp128TExpanders.Length + 1);
                    timp128TExpanders[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps = timp128TExpanders;
                    break;

                case EDataType.CTimp128TDDeviceProps:
                    var timp128TDExpanders = _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps;
                    Array.Resize(ref timp128TDExpanders, timp128TDExpanders.Length + 1);
                    timp128TDExpanders[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps = timp128TDExpanders;
                    break;

                case EDataType.CTimp128VDeviceProps:
                    var timp128VExpanders = _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps.
                    FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps;
                    Array.Resize(ref timp128VExpanders, timp128VExpanders.Length + 1);
                    timp128VExpanders[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps = timp128VExpanders;
                    break;

                case EDataType.CTimp128VDDeviceProps:
                    var timp128VDExpanders = _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps.
                    FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps;
                    Array.Resize(ref timp128VDExpanders, timp128VDExpanders.Length + 1);
                    timp128VDExpanders[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps = timp128VDExpanders;
                    break;

                case EDataType.CTimp128VTDeviceProps:
                    var timp128VTExpanders = _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps;
                    Array.Resize(ref timp128VTExpanders, timp128VTExpanders.Length + 1);
                    timp128VTExpanders[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps = timp128VTExpanders;
                    break;

                case EDataType.CTimp128VTDDeviceProps:
                    var timp128VTDExpanders = _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps;
                    Array.Resize(ref timp128VTDExpanders, timp128VTDExpanders.Length + 1);
                    timp128VTDExpanders[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps = timp128VTDExpanders;
                    break;

                // The 48-series variants follow the same pattern with their own collections. If a
                // device appears in the wrong collection, its expanders would not be found here.
                case EDataType.CTimp48TDeviceProps:
                    var timp48TExpanders = _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps;
                    Array.Resize(ref timp48TExpanders, timp48TExpanders.Length + 1);
                    timp48TExpanders[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps = timp48TExpanders;
                    break;

                case EDataType.CTimp48VDeviceProps:
                    var timp48VExpanders = _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps;
                    Array.Resize(ref timp48VExpanders, timp48VExpanders.Length + 1);
                    timp48VExpanders[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps = timp48VExpanders;
                    break;

                case EDataType.CTimp48VTDeviceProps:
                    var timp48VTExpanders = _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps;
                    Array.Resize(ref timp48VTExpanders, timp48VTExpanders.Length + 1);
                    timp48VTExpanders[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps = timp48VTExpanders;
                    break;

                case EDataType.CTimp48VTDDeviceProps:
                    var timp48VTDExpanders = _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps;
                    Array.Resize(ref timp48VTDExpanders, timp48VTDExpanders.Length + 1);
                    timp48VTDExpanders[^1] = obj;
                    _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps.
                        FirstOrDefault(x => x.LocationID.IDNode[0].Equals(obj.LocationID.IDNode[0])).USBExpanderDeviceProps = timp48VTDExpanders;
                    break;

                // Any other node type, including one that names no device family with expanders,
                // falls through and leaves the project unchanged. No error is raised in this case.
                default:
                    break;
            }
        }
        #endregion Linked Events

        #region Private Methods

        /// <summary>
        /// Returns the crosspoints in the configuration of configRoomLocationID that touch
        /// channelRoomLocationID on either side. It returns null when no configuration belongs to
        /// that room, which is distinct from an empty sequence when the room exists but has no
        /// matching crosspoints.
        /// </summary>
        private IEnumerable<CCrosspoint> GetRelatedCrosspoints(CLocationID channelRoomLocationID, CLocationID configRoomLocationID)
        {
            // Only the first configuration whose RoomLocationID equals the requested room is used.
            // If several share a room, the later ones are ignored.
            var relatedConfig = GetAllConfig().FirstOrDefault(x => x.RoomLocationID.Equals(configRoomLocationID));

            // Callers must handle this null separately from an empty result.
            if (relatedConfig == null)
                return null;

            // A crosspoint qualifies when either its input side or its output side belongs to the
            // channel's room, so a crosspoint inside that room on both sides is still yielded
            // once. Where is deferred: the filter runs each time the result is enumerated, against
            // the Crosspoints collection as it stands then. Enumerating it twice repeats the work,
            // and changes made to the collection in between are visible.
            return relatedConfig.Crosspoints.Where(cp => cp.InputRoomLocationIDEquals(channelRoomLocationID) || cp.OutputRoomLocationIDEquals(channelRoomLocationID));
        }
        #endregion Private Methods
    }
}
