/*
 * Exposes the device property collections kept in the open project's kernel
 * (_CurrentProject.Kernel.DeviceProperties) to the rest of KernelManager's callers. Data can be
 * read as one typed array at a time or flattened into a single sequence. Most instance getters
 * check IsProjectOpen first and return null when no project is loaded, so callers must handle null
 * rather than an empty collection. Two switch-based getters map a protocol EDataType to the
 * matching array, and static iterators flatten the p-link sub-devices of one huddle or Zalviro
 * device in a fixed order. The resource-bar query concatenates channel, gating group and camera
 * resources and can filter out allocated ones.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Common;
using C1Logger;
using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;

namespace BusinessModels
{
    /// <summary>
    /// Provides base functionality to maintain a project in memory and manipulate it
    /// </summary>
    public abstract partial class KernelManager : IDisposable
    {
        /// <summary>
        /// Returns the kernel's huddle array itself, not a copy made here, or null when no project
        /// is open.
        /// </summary>
        public CHuddleDeviceProps[] GetHuddleDeviceProps()
        {
            CHuddleDeviceProps[] huddleDeviceProps = null;

            if (IsProjectOpen)
            {
                huddleDeviceProps = _CurrentProject.Kernel.DeviceProperties.HuddleDeviceProps;
            }

            return huddleDeviceProps;
        }

        /// <summary>
        /// Iterator method, so nothing runs until the caller enumerates. A null huddleDevProps
        /// therefore fails at the first MoveNext, not at this call. Bluetooth entries always come
        /// before BMACTH entries.
        /// </summary>
        public static IEnumerable<IPlinkDeviceProps> GetHuddlePlinkDeviceProps(CHuddleDeviceProps huddleDevProps)
        {
            foreach (IPlinkDeviceProps btDevProps in huddleDevProps.BluetoothDeviceProps)
            {
                yield return btDevProps;
            }

            foreach (IPlinkDeviceProps bmaCTHDevProps in huddleDevProps.BMACTHDeviceProps)
            {
                yield return bmaCTHDevProps;
            }
        }

        /// <summary>
        /// Returns null, not an empty sequence, when no project is open; the array is handed out
        /// typed as IEnumerable.
        /// </summary>
        public IEnumerable<CZalviroDeviceProps> GetZalviroDeviceProps()
        {
            CZalviroDeviceProps[] zalviroDeviceProps = null;

            if (IsProjectOpen)
            {
                zalviroDeviceProps = _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps;
            }

            return zalviroDeviceProps;
        }

        /// <summary>
        /// Only the first BMA360 Dante entry is exposed; FirstOrDefault gives null when the array
        /// is empty, the same result as when no project is open.
        /// </summary>
        public CBMA360DanteDeviceProps GetBMA360DanteDeviceProps()
        {
            CBMA360DanteDeviceProps BMA360DanteDeviceProp = null;

            if (IsProjectOpen)
            {
                BMA360DanteDeviceProp = _CurrentProject.Kernel.DeviceProperties.BMA360DanteDeviceProps
                   .FirstOrDefault();
            }

            return BMA360DanteDeviceProp;
        }

        /// <summary>
        /// Yields the Zalviro's sub-devices in a fixed order: BMA360, D20, HDMI, analog, Bluetooth,
        /// then USB expander. Like the huddle variant, it runs lazily on enumeration.
        /// </summary>
        public static IEnumerable<IPlinkDeviceProps> GetZalviroPlinkDeviceProps(CZalviroDeviceProps zalviroDevProps)
        {
            foreach (IPlinkDeviceProps p in zalviroDevProps.BMA360DeviceProps)
            {
                yield return p;
            }

            foreach (IPlinkDeviceProps p in zalviroDevProps.D20DeviceProps)
            {
                yield return p;
            }

            foreach (IPlinkDeviceProps p in zalviroDevProps.HDMIDeviceProps)
            {
                yield return p;
            }

            foreach (IPlinkDeviceProps p in zalviroDevProps.AnalogDeviceProps)
            {
                yield return p;
            }

            foreach (IPlinkDeviceProps p in zalviroDevProps.BluetoothDeviceProps)
            {
                yield return p;
            }

            foreach (IPlinkDeviceProps p in zalviroDevProps.USBExpanderDeviceProps)
            {
                yield return p;
            }
        }

        /// <summary>
        /// Maps a protocol data type to the kernel array holding that device kind. Array covariance
        /// lets each concrete array, e.g. CHuddleDeviceProps[], be returned as IDeviceProps[]
        /// without copying.
        /// </summary>
        public IDeviceProps[] GetDeviceProps(DmsProtocol_V1.Constants.EDataType devicePropsType)
        {
            IDeviceProps[] deviceProps = null;

            // The switch sits inside this check, so with no open project even an unsupported type
            // returns null instead of throwing.
            if (IsProjectOpen)
            {
                switch (devicePropsType)
                {
                    case Constants.EDataType.HUDDLE_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.HuddleDeviceProps; break;
                    case Constants.EDataType.ZALVIRO_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps; break;
                    case Constants.EDataType.TIMP_120_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps; break;
                    case Constants.EDataType.TIMP_012_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps; break;
                    case Constants.EDataType.TIMP_128_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps; break;
                    case Constants.EDataType.TIMP_128_D_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps; break;
                    case Constants.EDataType.TIMP_128_T_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps; break;
                    case Constants.EDataType.TIMP_128_V_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps; break;
                    case Constants.EDataType.TIMP_128_VD_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps; break;
                    case Constants.EDataType.TIMP_128_VT_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps; break;
                    case Constants.EDataType.TIMP_128_VTD_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps; break;
                    case Constants.EDataType.TIMP_128_SR_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps; break;
                    case Constants.EDataType.TIMP_128_SRD_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps; break;
                    case Constants.EDataType.TIMP_48_T_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps; break;
                    case Constants.EDataType.TIMP_48_V_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps; break;
                    case Constants.EDataType.TIMP_48_VT_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps; break;
                    case Constants.EDataType.TIMP_48_VTD_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps; break;
                    case Constants.EDataType.TIMP_128_TD_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps; break;
                    case Constants.EDataType.USB_EXPANDER_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.USBExpanderDevProps; break;
                    case Constants.EDataType.BLUETOOTH_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.BluetoothDevProps; break;
                    case Constants.EDataType.CTK_BEAMFORM2_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.CTKBeamForm2DevProps; break;
                    case Constants.EDataType.KANAB_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.KanabDeviceProps; break;
                    case Constants.EDataType.BMA360DANTE_DEVICE_PROPS: deviceProps = _CurrentProject.Kernel.DeviceProperties.BMA360DanteDeviceProps; break;
                    // Any EDataType not listed above, including the p-link kinds handled by
                    // GetPlinkDeviceProps, throws here while a project is open.
                    default: throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, "Unknown device properties type {0}", devicePropsType.ToString()));
                }
            }

            return deviceProps;
        }

        /// <summary>
        /// Reads _CurrentProject without checking IsProjectOpen, and because this is an iterator,
        /// the reads happen during enumeration, not at the call. The order is the same on every
        /// enumeration.
        /// </summary>
        public IEnumerable<IDeviceProps> GetDeviceProps()
        {
            //this guarantees the device properties all are yield returned in a deterministic way
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.HuddleDeviceProps) { yield return item; }
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps) { yield return item; }
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps) { yield return item; }
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps) { yield return item; }
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps) { yield return item; }
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps) { yield return item; }
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps) { yield return item; }
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps) { yield return item; }
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps) { yield return item; }
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps) { yield return item; }
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps) { yield return item; }
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps) { yield return item; }
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps) { yield return item; }
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps) { yield return item; }
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps) { yield return item; }
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps) { yield return item; }
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps) { yield return item; }
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps) { yield return item; }
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.USBExpanderDevProps) { yield return item; }
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.BluetoothDevProps) { yield return item; }
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.CTKBeamForm2DevProps) { yield return item; }
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.KanabDeviceProps) { yield return item; }
            // A second enumeration starts over from the huddle array, so changes to the kernel
            // between enumerations show up in the next pass.
            foreach (var item in _CurrentProject.Kernel.DeviceProperties.BMA360DanteDeviceProps) { yield return item; }
        }

        /// <summary>
        /// Unlike the other getters, this one guards against both a null and an empty Kanab array.
        /// Only the first entry is returned.
        /// </summary>
        public CKanabDeviceProps GetKanabDeviceProps()
        {
            if (IsProjectOpen && _CurrentProject.Kernel.DeviceProperties.KanabDeviceProps != null && _CurrentProject.Kernel.DeviceProperties.KanabDeviceProps.Length > 0)
            {
                return _CurrentProject.Kernel.DeviceProperties.KanabDeviceProps[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the Kernel attached to the currently opened project.
        /// Returns null if no project is open.
        /// </summary>
        /// <returns>The Kernel to the current project or null.</returns>
        public CKernel GetKernel()
        {
            // Stays null unless a project is open, matching the documented contract.
            CKernel result = null;
            if (IsProjectOpen)
            {
                result = _CurrentProject.Kernel;
            }
            return result;
        }

        /// <summary>
        /// Returns element 0 of PhysicalRooms with no length check. Only the IsProjectOpen check
        /// guards it.
        /// </summary>
        public CPhysicalRoom GetFirstPhysicalRoom()
        {
            CPhysicalRoom result = null;
            if (IsProjectOpen)
            {
                result = _CurrentProject.Kernel.PhysicalRooms[0];
            }
            return result;
        }

        public CSubroom GetFirstSubroom()
        {
            CSubroom result = null;
            if (IsProjectOpen)
            {
                // Chains two index-0 lookups, so it needs at least one physical room that has at
                // least one subroom.
                result = _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0];
            }
            return result;
        }

        /// <summary>
        /// Same shape as GetDeviceProps(EDataType): returns null when no project is open and throws
        /// for unlisted types only when one is open.
        /// </summary>
        public IPlinkDeviceProps[] GetPlinkDeviceProps(DmsProtocol_V1.Constants.EDataType plinkDevicePropsType)
        {
            IPlinkDeviceProps[] plinkDeviceProps = null;

            if (IsProjectOpen)
            {
                switch (plinkDevicePropsType)
                {
                    // Helper results are materialised with ToArray, so the caller gets a snapshot
                    // taken at the call rather than a live query.
                    case Constants.EDataType.BMA2_DEVICE_PROPS: plinkDeviceProps = GetPlinkBMA2DeviceProps().ToArray(); break;
                    case Constants.EDataType.BMACTH_DEVICE_PROPS: plinkDeviceProps = GetPlinkBMACTHDeviceProps().ToArray(); break;
                    case Constants.EDataType.D20_DEVICE_PROPS: plinkDeviceProps = GetPlinkD20DeviceProps().ToArray(); break;
                    case Constants.EDataType.GPIOEXPANDER_DEVICE_PROPS: plinkDeviceProps = GetPlinkGPIOExpanderDeviceProps().ToArray(); break;
                    case Constants.EDataType.USBEXPANDER_DEVICE_PROPS: plinkDeviceProps = GetPlinkUSBExpanderDeviceProps().ToArray(); break;
                    case Constants.EDataType.PLINK_BLUETOOTH_DEVICE_PROPS: plinkDeviceProps = GetPlinkBluetoothDeviceProps().ToArray(); break;
                    case Constants.EDataType.BMACT_DEVICE_PROPS: plinkDeviceProps = GetPlinkBMACTDeviceProps().ToArray(); break;
                    case Constants.EDataType.BMA360_DEVICE_PROPS: plinkDeviceProps = GetPlinkBMA360DeviceProps().ToArray(); break;
                    // Bluetooth and CTK beamform arrays come straight from the kernel, not through
                    // ToArray. These two types are also accepted by GetDeviceProps(EDataType).
                    // PLINK_BLUETOOTH_DEVICE_PROPS above is a separate case served by its own
                    // helper.
                    case Constants.EDataType.BLUETOOTH_DEVICE_PROPS: plinkDeviceProps = _CurrentProject.Kernel.DeviceProperties.BluetoothDevProps; break;
                    case Constants.EDataType.CTK_BEAMFORM2_DEVICE_PROPS: plinkDeviceProps = _CurrentProject.Kernel.DeviceProperties.CTKBeamForm2DevProps; break;
                    case Constants.EDataType.HDMI_DEVICE_PROPS: plinkDeviceProps = GetPlinkHDMIDeviceProps().ToArray(); break;
                    case Constants.EDataType.ANALOG_DEVICE_PROPS: plinkDeviceProps = GetPlinkAnalogDeviceProps().ToArray(); break;
                    // Reached for data types such as HUDDLE_DEVICE_PROPS that only
                    // GetDeviceProps(EDataType) accepts.
                    default: throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, "Unknown p-link device properties type {0}", plinkDevicePropsType.ToString()));
                }
            }

            return plinkDeviceProps;
        }

        /// <summary>
        /// Flattens the GPIOPin collection of each device from GetAllTimpDeviceProps into one list.
        /// ToArray runs the query immediately, so later changes to the devices are not reflected.
        /// </summary>
        public IEnumerable<CGPIOPin> GetAllTimpDeviceGPIOPins()
        {
            return GetAllTimpDeviceProps().SelectMany(item => item.GPIOPin).ToArray();
        }

        /// <summary>
        /// <para>
        /// Gets a complete list of all allocatable resources that are available for display in the ResourceBar.
        /// This will _unless_ filtered be grouped into channel, gating group, and camera resources in that order.
        /// </para>
        /// </summary>
        /// <param name="mode">Determines the basic filtering to do (currently ALL or UNUSED only).</param>
        /// <returns>An enumeration of allocatable resources available for display in the ResourceBar.</returns>
        public IEnumerable<IAllocatableResource> GetAllocatableResourcesAvailable(EResourceBarMode mode)
        {
            // The three getter methods are called here, but Concat joins their sequences lazily.
            // Channels come first, then gating groups, then cameras.
            IEnumerable<IAllocatableResource> result =
                        GetAvailableChannelResources()
                        .Concat(GetAvailableGatingGroupResources())
                        .Concat(GetAvailableCameraResources());

            // Only HideAllocated filters the list; ShowAll and any other value fall through to the
            // unfiltered list.
            switch (mode)
            {
                case EResourceBarMode.HideAllocated:
                    // Where is deferred, so IsAllocated is read when the caller enumerates, not
                    // when this method returns. For example, a resource allocated in between is
                    // already hidden.
                    result = result.Where(res => res.IsAllocated == false);
                    break;
                case EResourceBarMode.ShowAll:
                default:
                    // No processing: Shows All
                    break;
            }

            // The result is an unevaluated query, and each enumeration walks the three source
            // sequences again.
            return result;
        }
    }
}
