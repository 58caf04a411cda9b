/*
 * Gathers device property records held in the kernel's DeviceProperties and returns them as
 * IPlinkDeviceProps, grouped either by unit or by record kind. Three per-unit iterators flatten
 * the kind lists of a single CP2, Zalviro or Huddle unit in a fixed order. The per-kind iterators
 * walk every unit family that carries a given kind: Zalviro units, Huddle units and the Timp
 * lists, in one repeated list order. Each unit contributes its records of that kind.
 * GetPlinkDeviceProps is the entry point: it checks the kernel, picks an iterator by EDataType and
 * copies the result with ToArray, or returns an array stored directly on DeviceProperties. Because
 * the iterators are lazy, nothing is read from the kernel until a caller enumerates them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

namespace BusinessModels.Helpers
{
    /// <summary>
    /// Has no fields and no shared state: each method reads only its argument. Two calls on the
    /// same kernel can therefore differ only if the kernel's lists changed in between. Every
    /// iterator here yields records in list order and never filters or deduplicates. A record
    /// object present in two lists is yielded twice, and a null entry in a list is yielded as null.
    /// </summary>
    public static class DevPropsHelper
    {
        /// <summary>
        /// Yields one CP2 unit's records kind by kind: Bluetooth, BMA2, BMA360, BMACT, D20, GPIO
        /// expander, then USB expander, each list in its stored order. Example: a unit with one
        /// Bluetooth record and two D20 records gives three items, with the Bluetooth one at index
        /// 0. Unlike the Zalviro method it reads no Analog or HDMI lists. Unlike the Huddle method
        /// it reads BMACT rather than BMACTH.
        /// </summary>
        public static IEnumerable<IPlinkDeviceProps> GetCP2PlinkDeviceProps(CCP2DeviceProps cp2DevProps)
        {
            // The method contains yield, so this check does not run when the method is called. It
            // runs on the first MoveNext, so a null unit raises the exception where the sequence
            // is first enumerated, not at the call site.
            if (cp2DevProps == null)
            {
                // nameof keeps the reported parameter name in step with the parameter if it is
                // ever renamed.
                throw new ArgumentNullException(nameof(cp2DevProps));
            }

            // Every list read here must be non-null. A foreach over a null list throws
            // NullReferenceException partway through, after the earlier kinds have already been
            // yielded to the caller.
            foreach (var prop in cp2DevProps.BluetoothDeviceProps)
            {
                // Records are handed out exactly as they sit in the list. A caller that only needs
                // a count can use Count() without the method building any intermediate collection.
                yield return prop;
            }

            foreach (var prop in cp2DevProps.BMA2DeviceProps)
            {
                yield return prop;
            }

            foreach (var prop in cp2DevProps.BMA360DeviceProps)
            {
                yield return prop;
            }

            foreach (var prop in cp2DevProps.BMACTDeviceProps)
            {
                yield return prop;
            }

            // D20 comes after the three BMA kinds here, while the Zalviro method yields it after
            // BMA360 only. A caller that relies on positions across the two unit types therefore
            // cannot assume the same index for the same kind.
            foreach (var prop in cp2DevProps.D20DeviceProps)
            {
                yield return prop;
            }

            foreach (var prop in cp2DevProps.GPIOExpanderDeviceProps)
            {
                yield return prop;
            }

            // USB expander records come last. On a unit whose other lists are all empty, only
            // these records are yielded.
            foreach (var prop in cp2DevProps.USBExpanderDeviceProps)
            {
                yield return prop;
            }
        }

        /// <summary>
        /// Zalviro order: Analog, Bluetooth, BMA360, D20, HDMI, USB expander. Of the three per-unit
        /// methods, only this one reads Analog and HDMI, and it reads no BMA2, BMACT or GPIO
        /// expander lists.
        /// </summary>
        public static IEnumerable<IPlinkDeviceProps> GetZalviroPlinkDeviceProps(CZalviroDeviceProps zalviroDevProps)
        {
            // As in the CP2 method, yield defers this check to the first MoveNext, so a null unit
            // is reported at enumeration time.
            if (zalviroDevProps == null)
            {
                throw new ArgumentNullException(nameof(zalviroDevProps));
            }

            // Analog leads here, so for a unit with any Analog record the first item yielded is an
            // Analog one. GetPlinkAnalogDeviceProps reads this same list on every Zalviro unit to
            // build the per-kind array.
            foreach (var prop in zalviroDevProps.AnalogDeviceProps)
            {
                yield return prop;
            }

            foreach (var prop in zalviroDevProps.BluetoothDeviceProps)
            {
                yield return prop;
            }

            foreach (var prop in zalviroDevProps.BMA360DeviceProps)
            {
                yield return prop;
            }

            foreach (var prop in zalviroDevProps.D20DeviceProps)
            {
                yield return prop;
            }

            // HDMI sits between D20 and USB expander. The per-kind HDMI and Analog methods read
            // only Zalviro units, so these Zalviro lists are the sole source of those two kinds.
            foreach (var prop in zalviroDevProps.HDMIDeviceProps)
            {
                yield return prop;
            }

            // Example: a unit with one Analog, two BMA360 and one USB expander record yields four
            // items in that order: indexes 0, 1–2 and 3.
            foreach (var prop in zalviroDevProps.USBExpanderDeviceProps)
            {
                yield return prop;
            }
        }

        /// <summary>
        /// Declared as an extension, so it can be called as
        /// huddleDevProps.GetHuddlePlinkDeviceProps() as well as statically; the CP2 and Zalviro
        /// methods are plain statics. A null receiver does not fail at the call, since calling an
        /// extension method on null just passes null in, so it reaches the check below on
        /// enumeration. It yields Bluetooth records, then BMACTH records. Example: one Bluetooth
        /// and two BMACTH records give three items, Bluetooth first.
        /// </summary>
        public static IEnumerable<IPlinkDeviceProps> GetHuddlePlinkDeviceProps(this CHuddleDeviceProps huddleDevProps)
        {
            // Deferred like the other per-unit checks: the exception appears on the first
            // MoveNext, not at the call.
            if (huddleDevProps == null)
            {
                throw new ArgumentNullException(nameof(huddleDevProps));
            }

            foreach (var prop in huddleDevProps.BluetoothDeviceProps)
            {
                yield return prop;
            }

            // BMACTH lists appear only on Huddle units. GetPlinkBMACTHDeviceProps gathers this
            // same list across all Huddle units for the DATA_TYPE_BMACTH_DEV_PROPS array.
            foreach (var prop in huddleDevProps.BMACTHDeviceProps)
            {
                yield return prop;
            }
        }

        /// <summary>
        /// Walks the sixteen Timp unit lists in a fixed order and yields each unit's BMA2 records
        /// in turn. Zalviro and Huddle units are not read for this kind. Example: one Timp012 unit
        /// with two BMA2 records and one Timp48VT unit with one gives three records, the Timp012
        /// pair first. The kernel must not be null; GetPlinkDeviceProps checks it before calling.
        /// </summary>
        public static IEnumerable<CBMA2DeviceProps> GetPlinkBMA2DeviceProps(CKernel kernel)
        {
            // Lists are read in this order: Timp012, Timp120, Timp128D, Timp128, Timp128SRD,
            // Timp128SR, Timp128TD, Timp128T, Timp128VD, Timp128V, Timp128VTD, Timp128VT, Timp48T,
            // Timp48V, Timp48VTD, Timp48VT. The D20, GPIO expander, USB expander, Bluetooth, BMACT
            // and BMA360 methods use the same sequence. A unit's records therefore fall in the
            // same relative order in every kind's array.
            foreach (var cp2Dev in kernel.DeviceProperties.Timp012DeviceProps)
            {
                // A unit with no BMA2 records contributes nothing and the walk moves on. With no
                // Timp units at all the sequence is empty, and GetPlinkDeviceProps returns a
                // zero-length array rather than null.
                foreach (var bma2Dev in cp2Dev.BMA2DeviceProps)
                {
                    yield return bma2Dev;
                }
            }
            // Adding a Timp list means adding a block at the same position in every per-kind
            // method that reads the Timp lists. A method that misses the block leaves that list's
            // records out of its kind.
            foreach (var cp2Dev in kernel.DeviceProperties.Timp120DeviceProps)
            {
                foreach (var bma2Dev in cp2Dev.BMA2DeviceProps)
                {
                    yield return bma2Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128DDeviceProps)
            {
                foreach (var bma2Dev in cp2Dev.BMA2DeviceProps)
                {
                    yield return bma2Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128DeviceProps)
            {
                foreach (var bma2Dev in cp2Dev.BMA2DeviceProps)
                {
                    yield return bma2Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128SRDDeviceProps)
            {
                foreach (var bma2Dev in cp2Dev.BMA2DeviceProps)
                {
                    yield return bma2Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128SRDeviceProps)
            {
                foreach (var bma2Dev in cp2Dev.BMA2DeviceProps)
                {
                    yield return bma2Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128TDDeviceProps)
            {
                foreach (var bma2Dev in cp2Dev.BMA2DeviceProps)
                {
                    yield return bma2Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128TDeviceProps)
            {
                foreach (var bma2Dev in cp2Dev.BMA2DeviceProps)
                {
                    yield return bma2Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VDDeviceProps)
            {
                foreach (var bma2Dev in cp2Dev.BMA2DeviceProps)
                {
                    yield return bma2Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VDeviceProps)
            {
                foreach (var bma2Dev in cp2Dev.BMA2DeviceProps)
                {
                    yield return bma2Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VTDDeviceProps)
            {
                foreach (var bma2Dev in cp2Dev.BMA2DeviceProps)
                {
                    yield return bma2Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VTDeviceProps)
            {
                foreach (var bma2Dev in cp2Dev.BMA2DeviceProps)
                {
                    yield return bma2Dev;
                }
            }
            // The four 48 lists follow all the 128 lists and the 012 and 120 lists. Example: a
            // Timp48T record comes after any Timp128VT record, whichever unit was added first.
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48TDeviceProps)
            {
                foreach (var bma2Dev in cp2Dev.BMA2DeviceProps)
                {
                    yield return bma2Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48VDeviceProps)
            {
                foreach (var bma2Dev in cp2Dev.BMA2DeviceProps)
                {
                    yield return bma2Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48VTDDeviceProps)
            {
                foreach (var bma2Dev in cp2Dev.BMA2DeviceProps)
                {
                    yield return bma2Dev;
                }
            }
            // Timp48VT is walked last, so when it holds BMA2 records they end the array.
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48VTDeviceProps)
            {
                foreach (var bma2Dev in cp2Dev.BMA2DeviceProps)
                {
                    yield return bma2Dev;
                }
            }
        }

        /// <summary>
        /// D20 records come from Zalviro units first, then from the Timp lists in the shared order.
        /// Example: two Zalviro units with one and two D20 records and one Timp012 unit with one give
        /// four records, the three Zalviro ones and then the Timp012 one.
        /// </summary>
        public static IEnumerable<CD20DeviceProps> GetPlinkD20DeviceProps(CKernel kernel)
        {
            // Wherever Zalviro units are read for a kind, they come first, so their records always
            // lead that kind's array.
            foreach (var zalviroDev in kernel.DeviceProperties.ZalviroDeviceProps)
            {
                // These are the same Zalviro D20 lists that GetZalviroPlinkDeviceProps yields one
                // unit at a time. Here they are concatenated across all Zalviro units before any
                // Timp record.
                foreach (var d20Dev in zalviroDev.D20DeviceProps)
                {
                    yield return d20Dev;
                }
            }
            // From here the blocks match the BMA2 method list for list; only the property read
            // inside each unit differs.
            foreach (var cp2Dev in kernel.DeviceProperties.Timp012DeviceProps)
            {
                foreach (var d20Dev in cp2Dev.D20DeviceProps)
                {
                    yield return d20Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp120DeviceProps)
            {
                foreach (var d20Dev in cp2Dev.D20DeviceProps)
                {
                    yield return d20Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128DDeviceProps)
            {
                foreach (var d20Dev in cp2Dev.D20DeviceProps)
                {
                    yield return d20Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128DeviceProps)
            {
                foreach (var d20Dev in cp2Dev.D20DeviceProps)
                {
                    yield return d20Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128SRDDeviceProps)
            {
                foreach (var d20Dev in cp2Dev.D20DeviceProps)
                {
                    yield return d20Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128SRDeviceProps)
            {
                foreach (var d20Dev in cp2Dev.D20DeviceProps)
                {
                    yield return d20Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128TDDeviceProps)
            {
                foreach (var d20Dev in cp2Dev.D20DeviceProps)
                {
                    yield return d20Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128TDeviceProps)
            {
                foreach (var d20Dev in cp2Dev.D20DeviceProps)
                {
                    yield return d20Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VDDeviceProps)
            {
                foreach (var d20Dev in cp2Dev.D20DeviceProps)
                {
                    yield return d20Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VDeviceProps)
            {
                foreach (var d20Dev in cp2Dev.D20DeviceProps)
                {
                    yield return d20Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VTDDeviceProps)
            {
                foreach (var d20Dev in cp2Dev.D20DeviceProps)
                {
                    yield return d20Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VTDeviceProps)
            {
                foreach (var d20Dev in cp2Dev.D20DeviceProps)
                {
                    yield return d20Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48TDeviceProps)
            {
                foreach (var d20Dev in cp2Dev.D20DeviceProps)
                {
                    yield return d20Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48VDeviceProps)
            {
                foreach (var d20Dev in cp2Dev.D20DeviceProps)
                {
                    yield return d20Dev;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48VTDDeviceProps)
            {
                foreach (var d20Dev in cp2Dev.D20DeviceProps)
                {
                    yield return d20Dev;
                }
            }
            // Timp48VT D20 records close the sequence, after every Zalviro record and every other
            // Timp list.
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48VTDeviceProps)
            {
                foreach (var d20Dev in cp2Dev.D20DeviceProps)
                {
                    yield return d20Dev;
                }
            }
        }

        /// <summary>
        /// GPIO expander records are read only from the Timp lists; Zalviro and Huddle units add
        /// none.
        /// </summary>
        public static IEnumerable<CGPIOExpanderDeviceProps> GetPlinkGPIOExpanderDeviceProps(CKernel kernel)
        {
            // GPIO expander, BMA2 and BMACT are the three kinds read from the Timp lists alone.
            // Example: one Timp128 unit with one record and one Timp012 unit with two give three,
            // the Timp012 pair first. List order, not unit count or insertion time, decides
            // position.
            foreach (var cp2Dev in kernel.DeviceProperties.Timp012DeviceProps)
            {
                foreach (var devProps in cp2Dev.GPIOExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp120DeviceProps)
            {
                foreach (var devProps in cp2Dev.GPIOExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128DDeviceProps)
            {
                foreach (var devProps in cp2Dev.GPIOExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128DeviceProps)
            {
                foreach (var devProps in cp2Dev.GPIOExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128SRDDeviceProps)
            {
                foreach (var devProps in cp2Dev.GPIOExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128SRDeviceProps)
            {
                foreach (var devProps in cp2Dev.GPIOExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128TDDeviceProps)
            {
                foreach (var devProps in cp2Dev.GPIOExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128TDeviceProps)
            {
                foreach (var devProps in cp2Dev.GPIOExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VDDeviceProps)
            {
                foreach (var devProps in cp2Dev.GPIOExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VDeviceProps)
            {
                foreach (var devProps in cp2Dev.GPIOExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VTDDeviceProps)
            {
                foreach (var devProps in cp2Dev.GPIOExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VTDeviceProps)
            {
                foreach (var devProps in cp2Dev.GPIOExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48TDeviceProps)
            {
                foreach (var devProps in cp2Dev.GPIOExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48VDeviceProps)
            {
                foreach (var devProps in cp2Dev.GPIOExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48VTDDeviceProps)
            {
                foreach (var devProps in cp2Dev.GPIOExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            // With no Timp units, or none carrying GPIO expander records, the sequence is empty
            // and the dispatcher returns an empty array for DATA_TYPE_GPIO_EXPANDER_DEV_PROPS.
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48VTDeviceProps)
            {
                foreach (var devProps in cp2Dev.GPIOExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
        }

        /// <summary>
        /// USB expander records come from Zalviro units first, then from the Timp lists; Huddle units
        /// are not read.
        /// </summary>
        public static IEnumerable<CUSBExpanderDeviceProps> GetPlinkUSBExpanderDeviceProps(CKernel kernel)
        {
            // Example: one Zalviro unit with one USB expander record and one Timp48VT unit with
            // two give three records. The Zalviro one is at index 0, then the Timp48VT pair.
            foreach (var zalviroDev in kernel.DeviceProperties.ZalviroDeviceProps)
            {
                foreach (var devProps in zalviroDev.USBExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            // The Timp blocks below follow the shared list order, so the Zalviro records are the
            // only ones ahead of Timp012.
            foreach (var cp2Dev in kernel.DeviceProperties.Timp012DeviceProps)
            {
                foreach (var devProps in cp2Dev.USBExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp120DeviceProps)
            {
                foreach (var devProps in cp2Dev.USBExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128DDeviceProps)
            {
                foreach (var devProps in cp2Dev.USBExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128DeviceProps)
            {
                foreach (var devProps in cp2Dev.USBExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128SRDDeviceProps)
            {
                foreach (var devProps in cp2Dev.USBExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128SRDeviceProps)
            {
                foreach (var devProps in cp2Dev.USBExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128TDDeviceProps)
            {
                foreach (var devProps in cp2Dev.USBExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128TDeviceProps)
            {
                foreach (var devProps in cp2Dev.USBExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VDDeviceProps)
            {
                foreach (var devProps in cp2Dev.USBExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VDeviceProps)
            {
                foreach (var devProps in cp2Dev.USBExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VTDDeviceProps)
            {
                foreach (var devProps in cp2Dev.USBExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VTDeviceProps)
            {
                foreach (var devProps in cp2Dev.USBExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48TDeviceProps)
            {
                foreach (var devProps in cp2Dev.USBExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48VDeviceProps)
            {
                foreach (var devProps in cp2Dev.USBExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48VTDDeviceProps)
            {
                foreach (var devProps in cp2Dev.USBExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
            // As in the other Timp walks, Timp48VT is last and its USB expander records end the
            // array.
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48VTDeviceProps)
            {
                foreach (var devProps in cp2Dev.USBExpanderDeviceProps)
                {
                    yield return devProps;
                }
            }
        }

        /// <summary>
        /// Bluetooth is the one kind read from all three families: Zalviro units, then Huddle units,
        /// then the Timp lists. This is separate from DeviceProperties.BluetoothDevProps, which
        /// GetPlinkDeviceProps returns for the pairing data type.
        /// </summary>
        public static IEnumerable<CBluetoothDeviceProps> GetPlinkBluetoothDeviceProps(CKernel kernel)
        {
            // Example: one Zalviro unit with one record, one Huddle unit with two and one Timp012
            // unit with one give four records in that order, at indexes 0, 1–2 and 3.
            foreach (var zalviroDev in kernel.DeviceProperties.ZalviroDeviceProps)
            {
                foreach (var prop in zalviroDev.BluetoothDeviceProps)
                {
                    yield return prop;
                }
            }
            // Huddle units sit between Zalviro and Timp only for this kind; no other per-kind method
            // reads both.
            foreach (var huddleDev in kernel.DeviceProperties.HuddleDeviceProps)
            {
                foreach (var prop in huddleDev.BluetoothDeviceProps)
                {
                    yield return prop;
                }
            }
            // From here the Timp blocks repeat the shared list order, so all Zalviro and Huddle
            // Bluetooth records precede every Timp one.
            foreach (var cp2Dev in kernel.DeviceProperties.Timp012DeviceProps)
            {
                foreach (var prop in cp2Dev.BluetoothDeviceProps)
                {
                    yield return prop;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp120DeviceProps)
            {
                foreach (var prop in cp2Dev.BluetoothDeviceProps)
                {
                    yield return prop;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128DDeviceProps)
            {
                foreach (var prop in cp2Dev.BluetoothDeviceProps)
                {
                    yield return prop;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128DeviceProps)
            {
                foreach (var prop in cp2Dev.BluetoothDeviceProps)
                {
                    yield return prop;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128SRDDeviceProps)
            {
                foreach (var prop in cp2Dev.BluetoothDeviceProps)
                {
                    yield return prop;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128SRDeviceProps)
            {
                foreach (var prop in cp2Dev.BluetoothDeviceProps)
                {
                    yield return prop;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128TDDeviceProps)
            {
                foreach (var prop in cp2Dev.BluetoothDeviceProps)
                {
                    yield return prop;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128TDeviceProps)
            {
                foreach (var prop in cp2Dev.BluetoothDeviceProps)
                {
                    yield return prop;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VDDeviceProps)
            {
                foreach (var prop in cp2Dev.BluetoothDeviceProps)
                {
                    yield return prop;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VDeviceProps)
            {
                foreach (var prop in cp2Dev.BluetoothDeviceProps)
                {
                    yield return prop;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VTDDeviceProps)
            {
                foreach (var prop in cp2Dev.BluetoothDeviceProps)
                {
                    yield return prop;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VTDeviceProps)
            {
                foreach (var prop in cp2Dev.BluetoothDeviceProps)
                {
                    yield return prop;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48TDeviceProps)
            {
                foreach (var prop in cp2Dev.BluetoothDeviceProps)
                {
                    yield return prop;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48VDeviceProps)
            {
                foreach (var prop in cp2Dev.BluetoothDeviceProps)
                {
                    yield return prop;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48VTDDeviceProps)
            {
                foreach (var prop in cp2Dev.BluetoothDeviceProps)
                {
                    yield return prop;
                }
            }
            // The last Bluetooth block. Only this per-kind method draws from Zalviro, Huddle and
            // Timp units together, so its array can hold records from all three.
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48VTDeviceProps)
            {
                foreach (var prop in cp2Dev.BluetoothDeviceProps)
                {
                    yield return prop;
                }
            }
        }

        /// <summary>
        /// BMACTH lists exist only on Huddle units, so with no Huddle units this yields nothing and
        /// the dispatcher returns an empty array. Units are walked in list order and each unit's
        /// records keep their stored order. Example: two Huddle units with two and one records give
        /// three, the first unit's pair first. Like the other per-kind methods, it dereferences
        /// kernel only when enumeration begins.
        /// </summary>
        public static IEnumerable<CBMACTHDeviceProps> GetPlinkBMACTHDeviceProps(CKernel kernel)
        {
            foreach (var huddleDev in kernel.DeviceProperties.HuddleDeviceProps)
            {
                foreach (var prop in huddleDev.BMACTHDeviceProps)
                {
                    yield return prop;
                }
            }
        }

        /// <summary>
        /// BMACT records come only from the Timp lists, in the shared list order. The Huddle BMACTH
        /// lists form a separate kind with their own method and data type. Example: one Timp128VD
        /// unit with one record and one Timp120 unit with one give two records, the Timp120 one
        /// first, since Timp120 is walked before Timp128VD.
        /// </summary>
        public static IEnumerable<CBMACTDeviceProps> GetPlinkBMACTDeviceProps(CKernel kernel)
        {
            foreach (var cp2Dev in kernel.DeviceProperties.Timp012DeviceProps)
            {
                foreach (var act in cp2Dev.BMACTDeviceProps)
                {
                    yield return act;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp120DeviceProps)
            {
                foreach (var act in cp2Dev.BMACTDeviceProps)
                {
                    yield return act;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128DDeviceProps)
            {
                foreach (var act in cp2Dev.BMACTDeviceProps)
                {
                    yield return act;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128DeviceProps)
            {
                foreach (var act in cp2Dev.BMACTDeviceProps)
                {
                    yield return act;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128SRDDeviceProps)
            {
                foreach (var act in cp2Dev.BMACTDeviceProps)
                {
                    yield return act;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128SRDeviceProps)
            {
                foreach (var act in cp2Dev.BMACTDeviceProps)
                {
                    yield return act;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128TDDeviceProps)
            {
                foreach (var act in cp2Dev.BMACTDeviceProps)
                {
                    yield return act;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128TDeviceProps)
            {
                foreach (var act in cp2Dev.BMACTDeviceProps)
                {
                    yield return act;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VDDeviceProps)
            {
                foreach (var act in cp2Dev.BMACTDeviceProps)
                {
                    yield return act;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VDeviceProps)
            {
                foreach (var act in cp2Dev.BMACTDeviceProps)
                {
                    yield return act;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VTDDeviceProps)
            {
                foreach (var act in cp2Dev.BMACTDeviceProps)
                {
                    yield return act;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VTDeviceProps)
            {
                foreach (var act in cp2Dev.BMACTDeviceProps)
                {
                    yield return act;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48TDeviceProps)
            {
                foreach (var act in cp2Dev.BMACTDeviceProps)
                {
                    yield return act;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48VDeviceProps)
            {
                foreach (var act in cp2Dev.BMACTDeviceProps)
                {
                    yield return act;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48VTDDeviceProps)
            {
                foreach (var act in cp2Dev.BMACTDeviceProps)
                {
                    yield return act;
                }
            }
            // Timp48VT is walked last here too, so its BMACT records end the sequence.
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48VTDeviceProps)
            {
                foreach (var act in cp2Dev.BMACTDeviceProps)
                {
                    yield return act;
                }
            }
        }

        /// <summary>
        /// BMA360 records come from Zalviro units first, then from the Timp lists; Huddle units are
        /// not read.
        /// </summary>
        public static IEnumerable<CBMA360DeviceProps> GetPlinkBMA360DeviceProps(CKernel kernel)
        {
            // Example: one Zalviro unit with one BMA360 record and one Timp012 unit with one give
            // two records, the Zalviro one first.
            foreach (var zalviroDev in kernel.DeviceProperties.ZalviroDeviceProps)
            {
                foreach (var bma360 in zalviroDev.BMA360DeviceProps)
                {
                    yield return bma360;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp012DeviceProps)
            {
                foreach (var bma360 in cp2Dev.BMA360DeviceProps)
                {
                    yield return bma360;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp120DeviceProps)
            {
                foreach (var bma360 in cp2Dev.BMA360DeviceProps)
                {
                    yield return bma360;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128DDeviceProps)
            {
                foreach (var bma360 in cp2Dev.BMA360DeviceProps)
                {
                    yield return bma360;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128DeviceProps)
            {
                foreach (var bma360 in cp2Dev.BMA360DeviceProps)
                {
                    yield return bma360;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128SRDDeviceProps)
            {
                foreach (var bma360 in cp2Dev.BMA360DeviceProps)
                {
                    yield return bma360;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128SRDeviceProps)
            {
                foreach (var bma360 in cp2Dev.BMA360DeviceProps)
                {
                    yield return bma360;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128TDDeviceProps)
            {
                foreach (var bma360 in cp2Dev.BMA360DeviceProps)
                {
                    yield return bma360;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128TDeviceProps)
            {
                foreach (var bma360 in cp2Dev.BMA360DeviceProps)
                {
                    yield return bma360;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VDDeviceProps)
            {
                foreach (var bma360 in cp2Dev.BMA360DeviceProps)
                {
                    yield return bma360;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VDeviceProps)
            {
                foreach (var bma360 in cp2Dev.BMA360DeviceProps)
                {
                    yield return bma360;
                }
            }

            // The blank line above has no effect; the Timp128VTD and Timp128VT blocks keep the
            // same place in the order as in the other per-kind methods.
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VTDDeviceProps)
            {
                foreach (var bma360 in cp2Dev.BMA360DeviceProps)
                {
                    yield return bma360;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp128VTDeviceProps)
            {
                foreach (var bma360 in cp2Dev.BMA360DeviceProps)
                {
                    yield return bma360;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48TDeviceProps)
            {
                foreach (var bma360 in cp2Dev.BMA360DeviceProps)
                {
                    yield return bma360;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48VDeviceProps)
            {
                foreach (var bma360 in cp2Dev.BMA360DeviceProps)
                {
                    yield return bma360;
                }
            }
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48VTDDeviceProps)
            {
                foreach (var bma360 in cp2Dev.BMA360DeviceProps)
                {
                    yield return bma360;
                }
            }
            // Timp48VT BMA360 records come last, after the Zalviro records and all other Timp
            // lists.
            foreach (var cp2Dev in kernel.DeviceProperties.Timp48VTDeviceProps)
            {
                foreach (var bma360 in cp2Dev.BMA360DeviceProps)
                {
                    yield return bma360;
                }
            }
        }

        /// <summary>
        /// HDMI records come only from Zalviro units; with no Zalviro units the sequence is empty.
        /// </summary>
        public static IEnumerable<CHDMIDeviceProps> GetPlinkHDMIDeviceProps(CKernel kernel)
        {
            // Each Zalviro unit's HDMI list is read in turn. A unit with an empty list adds
            // nothing and the walk continues to the next unit.
            foreach (var zalviroDev in kernel.DeviceProperties.ZalviroDeviceProps)
            {
                foreach (var hdmi in zalviroDev.HDMIDeviceProps)
                {
                    yield return hdmi;
                }
            }
        }

        /// <summary>
        /// Analog records come only from Zalviro units; with no Zalviro units the sequence is empty.
        /// </summary>
        public static IEnumerable<CAnalogDeviceProps> GetPlinkAnalogDeviceProps(CKernel kernel)
        {
            // Mirrors the HDMI method: Zalviro units in list order, each unit's Analog records in
            // stored order. Example: two units with two and one records give three.
            foreach (var zalviroDev in kernel.DeviceProperties.ZalviroDeviceProps)
            {
                foreach (var analog in zalviroDev.AnalogDeviceProps)
                {
                    yield return analog;
                }
            }
        }

        /// <summary>
        /// Returns every record of one kind as an array. For ten data types it runs the matching
        /// per-kind iterator and copies the result into a new array with ToArray. For the Bluetooth
        /// pairing and CTK beamform sensitivity types it returns the arrays stored on
        /// DeviceProperties as they are. Any other EDataType throws NotSupportedException. Example:
        /// DATA_TYPE_D20_DEV_PROPS with two Zalviro D20 records and one Timp D20 record gives a
        /// three-element array, the Zalviro pair first.
        /// </summary>
        public static IPlinkDeviceProps[] GetPlinkDeviceProps(CKernel kernel, EDataType plinkDevicePropsType)
        {
            // The per-kind iterators do not check kernel themselves. Checking it here, before
            // ToArray starts any of them, turns a null kernel into ArgumentNullException instead
            // of a failure inside an iterator.
            if (kernel == null)
            {
                throw new ArgumentNullException(nameof(kernel));
            }
            // Each data type needs its own case. A new kind needs both a case here and a source
            // for its records, or it reaches the default branch and throws.
            switch (plinkDevicePropsType)
            {
                case EDataType.DATA_TYPE_BMA2_DEV_PROPS:
                    // ToArray on this sequence gives a CBMA2DeviceProps[], which array covariance
                    // lets the method return as IPlinkDeviceProps[]. Storing a record of another
                    // IPlinkDeviceProps type into the returned array throws
                    // ArrayTypeMismatchException, and the same holds for the other ToArray cases.
                    return GetPlinkBMA2DeviceProps(kernel).ToArray();
                case EDataType.DATA_TYPE_BMACTH_DEV_PROPS:
                    return GetPlinkBMACTHDeviceProps(kernel).ToArray();
                case EDataType.DATA_TYPE_D20_DEV_PROPS:
                    return GetPlinkD20DeviceProps(kernel).ToArray();
                case EDataType.DATA_TYPE_GPIO_EXPANDER_DEV_PROPS:
                    return GetPlinkGPIOExpanderDeviceProps(kernel).ToArray();
                case EDataType.DATA_TYPE_USBEXPANDER_DEV_PROPS:
                    return GetPlinkUSBExpanderDeviceProps(kernel).ToArray();
                case EDataType.DATA_TYPE_BLUETOOTH_DEV_PROPS:
                    // This case gathers per-unit Bluetooth records from every family. It is
                    // distinct from DATA_TYPE_BLUETOOTH_PAIR_DEV_PROPS below, which reads no
                    // units.
                    return GetPlinkBluetoothDeviceProps(kernel).ToArray();
                case EDataType.DATA_TYPE_BMACT_DEV_PROPS:
                    return GetPlinkBMACTDeviceProps(kernel).ToArray();
                case EDataType.DATA_TYPE_BMA360_DEV_PROPS:
                    return GetPlinkBMA360DeviceProps(kernel).ToArray();
                case EDataType.DATA_TYPE_BLUETOOTH_PAIR_DEV_PROPS:
                    // These two cases skip ToArray and return the property's value directly, so no
                    // copy is made here. A null property value is returned as null, whereas every
                    // ToArray case returns at least an empty array.
                    return kernel.DeviceProperties.BluetoothDevProps;
                case EDataType.DATA_TYPE_CTK_BEAMFORM2_SENSITIVTY_DEV_PROPS:
                    return kernel.DeviceProperties.CTKBeamForm2DevProps;
                case EDataType.DATA_TYPE_HDMI_DEV_PROPS:
                    return GetPlinkHDMIDeviceProps(kernel).ToArray();
                case EDataType.DATA_TYPE_ANALOG_DEV_PROPS:
                    return GetPlinkAnalogDeviceProps(kernel).ToArray();
                default:
                    // The invariant culture keeps the message independent of the machine's locale.
                    // For a value not named in EDataType, ToString gives its number, so the
                    // message still shows which value was passed.
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture,
                        "Unknown p-link device properties type {0}", plinkDevicePropsType.ToString()));
            }
        }
    }
}
