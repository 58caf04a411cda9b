/*
 * Gathers the module property objects attached to the project's controllers into flat sequences,
 * one private iterator per module kind, and handles an RF scan command by passing it on to
 * listeners. Each getter reads _CurrentProject.Kernel.DeviceProperties and walks a fixed list of
 * controller families in a set order. For each controller it yields that controller's modules in
 * their stored order, so the output is grouped first by family, then by controller. The family
 * list differs per module kind, and a getter never returns modules from a family it does not walk.
 * Because the getters are iterators, nothing is read until the caller enumerates, and each
 * enumeration reads the project afresh.
 */
using Common;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;

namespace BusinessModels
{
    public abstract partial class KernelManager : IDisposable
    {

        /// <summary>
        /// Get all plink GPIO Expanders
        /// </summary>
        private IEnumerable<CGPIOExpanderDeviceProps> GetPlinkGPIOExpanderDeviceProps()
        {
            // GPIO expanders are gathered from the sixteen Timp families only, Timp012 through
            // Timp48VT; Zalviro and Huddle controllers are not visited. The body runs only when
            // the result is enumerated, so a null _CurrentProject raises a NullReferenceException
            // on the first MoveNext, not at the call.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps)
                foreach (var item in device.GPIOExpanderDeviceProps)
                    yield return item;
            // Example: two Timp012 controllers holding one and two expanders, plus one Timp120
            // controller holding three, give six items: the three Timp012 expanders first, then
            // the Timp120 ones in their stored order.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps)
                foreach (var item in device.GPIOExpanderDeviceProps)
                    yield return item;
            // Timp128D is walked before Timp128. Every D-suffixed family is visited just before
            // its partner without the D, here and in every getter below, and that pairing fixes
            // the order of the items callers receive.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps)
                foreach (var item in device.GPIOExpanderDeviceProps)
                    yield return item;
            // An empty family, or controllers with no expanders, adds nothing, and the walk moves
            // on to the next family.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps)
                foreach (var item in device.GPIOExpanderDeviceProps)
                    yield return item;
            // The SRD/SR pair keeps the same D-first order as the Timp128D/Timp128 pair above.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps)
                foreach (var item in device.GPIOExpanderDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps)
                foreach (var item in device.GPIOExpanderDeviceProps)
                    yield return item;
            // The TD/T pair again puts the D-suffixed family first.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps)
                foreach (var item in device.GPIOExpanderDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps)
                foreach (var item in device.GPIOExpanderDeviceProps)
                    yield return item;
            // The VD/V pair again puts the D-suffixed family first.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps)
                foreach (var item in device.GPIOExpanderDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps)
                foreach (var item in device.GPIOExpanderDeviceProps)
                    yield return item;
            // The VTD/VT pair closes the Timp128 group; all Timp128 expanders come before any
            // Timp48 one.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps)
                foreach (var item in device.GPIOExpanderDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps)
                foreach (var item in device.GPIOExpanderDeviceProps)
                    yield return item;
            // The Timp48 group begins with Timp48T and Timp48V, which have no D-suffixed partner
            // in this list.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps)
                foreach (var item in device.GPIOExpanderDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps)
                foreach (var item in device.GPIOExpanderDeviceProps)
                    yield return item;
            // Timp48VTD precedes Timp48VT, matching the D-first order of the Timp128 group.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps)
                foreach (var item in device.GPIOExpanderDeviceProps)
                    yield return item;
            // This is the last family. The iterator finishes once its controllers are exhausted,
            // so a caller that stops early never reads the families it did not reach.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps)
                foreach (var item in device.GPIOExpanderDeviceProps)
                    yield return item;
        }

        /// <summary>
        /// Get all plink usb expanders
        /// </summary>
        private IEnumerable<CUSBExpanderDeviceProps> GetPlinkUSBExpanderDeviceProps()
        {
            // Same lazy, ordered walk as the GPIO expanders, but Zalviro controllers come first
            // here; Huddle controllers are not walked for USB expanders.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps)
                foreach (var item in device.USBExpanderDeviceProps)
                    yield return item;
            // The Timp families follow in exactly the GPIO getter's order, so every Zalviro USB
            // expander comes before any Timp one.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps)
                foreach (var item in device.USBExpanderDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps)
                foreach (var item in device.USBExpanderDeviceProps)
                    yield return item;
            // Inside the Timp block the D-suffixed family again comes just before its partner.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps)
                foreach (var item in device.USBExpanderDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps)
                foreach (var item in device.USBExpanderDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps)
                foreach (var item in device.USBExpanderDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps)
                foreach (var item in device.USBExpanderDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps)
                foreach (var item in device.USBExpanderDeviceProps)
                    yield return item;
            // Each pass over the result re-reads the current collections, so controllers added
            // between two enumerations show up in the second one.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps)
                foreach (var item in device.USBExpanderDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps)
                foreach (var item in device.USBExpanderDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps)
                foreach (var item in device.USBExpanderDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps)
                foreach (var item in device.USBExpanderDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps)
                foreach (var item in device.USBExpanderDeviceProps)
                    yield return item;
            // The Timp48 families come after all Timp128 ones, as in the other getters.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps)
                foreach (var item in device.USBExpanderDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps)
                foreach (var item in device.USBExpanderDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps)
                foreach (var item in device.USBExpanderDeviceProps)
                    yield return item;
            // USB expanders are drawn from seventeen families in all: Zalviro plus the sixteen
            // Timp families.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps)
                foreach (var item in device.USBExpanderDeviceProps)
                    yield return item;
        }

        /// <summary>
        /// Get all plink bluetooth devices
        /// </summary>
        private IEnumerable<CBluetoothDeviceProps> GetPlinkBluetoothDeviceProps()
        {
            // Bluetooth is the only module gathered from every family listed in this file, Zalviro
            // and Huddle first, then the Timp families in the same order as the other methods.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps)
                foreach (var item in device.BluetoothDeviceProps)
                    yield return item;
            // Huddle controllers are walked right after Zalviro, so every Huddle Bluetooth module
            // comes after all Zalviro ones and before any Timp one. Reordering these loops changes
            // the positions callers receive.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.HuddleDeviceProps)
                foreach (var item in device.BluetoothDeviceProps)
                    yield return item;
            // The Timp families from here on match the GPIO getter loop for loop.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps)
                foreach (var item in device.BluetoothDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps)
                foreach (var item in device.BluetoothDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps)
                foreach (var item in device.BluetoothDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps)
                foreach (var item in device.BluetoothDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps)
                foreach (var item in device.BluetoothDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps)
                foreach (var item in device.BluetoothDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps)
                foreach (var item in device.BluetoothDeviceProps)
                    yield return item;
            // A family whose controllers carry no Bluetooth modules adds nothing and is passed
            // over silently.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps)
                foreach (var item in device.BluetoothDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps)
                foreach (var item in device.BluetoothDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps)
                foreach (var item in device.BluetoothDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps)
                foreach (var item in device.BluetoothDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps)
                foreach (var item in device.BluetoothDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps)
                foreach (var item in device.BluetoothDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps)
                foreach (var item in device.BluetoothDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps)
                foreach (var item in device.BluetoothDeviceProps)
                    yield return item;
            // Bluetooth modules are drawn from eighteen families in all: Zalviro, Huddle and the
            // sixteen Timp families.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps)
                foreach (var item in device.BluetoothDeviceProps)
                    yield return item;
        }

        /// <summary>
        /// Get all plink BMACT Headers
        /// </summary>
        private IEnumerable<CBMACTHDeviceProps> GetPlinkBMACTHDeviceProps()
        {
            // Only Huddle controllers are walked, unlike the BMACT getter below, which skips
            // Huddle entirely. The result is empty when the project has no Huddle controllers or
            // none of them holds a BMACTH module.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.HuddleDeviceProps)
                foreach (var item in device.BMACTHDeviceProps)
                    yield return item;
        }

        /// <summary>
        /// Get all plink BMAC Track
        /// </summary>
        private IEnumerable<CBMACTDeviceProps> GetPlinkBMACTDeviceProps()
        {
            // BMACT modules are gathered only from the Timp families; Zalviro and Huddle controllers
            // are not walked here.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps)
                foreach (var item in device.BMACTDeviceProps)
                    yield return item;
            // The order matches the GPIO getter loop for loop, so both sequences group their items
            // by family in the same way.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps)
                foreach (var item in device.BMACTDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps)
                foreach (var item in device.BMACTDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps)
                foreach (var item in device.BMACTDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps)
                foreach (var item in device.BMACTDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps)
                foreach (var item in device.BMACTDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps)
                foreach (var item in device.BMACTDeviceProps)
                    yield return item;
            // Timp128TD is walked just before this pair's base family, keeping the D-first order.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps)
                foreach (var item in device.BMACTDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps)
                foreach (var item in device.BMACTDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps)
                foreach (var item in device.BMACTDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps)
                foreach (var item in device.BMACTDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps)
                foreach (var item in device.BMACTDeviceProps)
                    yield return item;
            // Timp48 BMACT modules always follow every Timp128 one.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps)
                foreach (var item in device.BMACTDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps)
                foreach (var item in device.BMACTDeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps)
                foreach (var item in device.BMACTDeviceProps)
                    yield return item;
            // BMACT modules come from the sixteen Timp families and from no other family.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps)
                foreach (var item in device.BMACTDeviceProps)
                    yield return item;
        }

        /// <summary>
        /// Get all plink BMA360 
        /// </summary>
        private IEnumerable<CBMA360DeviceProps> GetPlinkBMA360DeviceProps()
        {
            // Zalviro comes first, then the Timp families; Huddle controllers are not walked for
            // BMA360 modules.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps)
                foreach (var item in device.BMA360DeviceProps)
                    yield return item;
            // The Timp families follow in the standard order, after every Zalviro BMA360 module.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps)
                foreach (var item in device.BMA360DeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps)
                foreach (var item in device.BMA360DeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps)
                foreach (var item in device.BMA360DeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps)
                foreach (var item in device.BMA360DeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps)
                foreach (var item in device.BMA360DeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps)
                foreach (var item in device.BMA360DeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps)
                foreach (var item in device.BMA360DeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps)
                foreach (var item in device.BMA360DeviceProps)
                    yield return item;
            // The VD/V and VTD/VT pairs keep the D-suffixed family first, as in the other getters.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps)
                foreach (var item in device.BMA360DeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps)
                foreach (var item in device.BMA360DeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps)
                foreach (var item in device.BMA360DeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps)
                foreach (var item in device.BMA360DeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps)
                foreach (var item in device.BMA360DeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps)
                foreach (var item in device.BMA360DeviceProps)
                    yield return item;
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps)
                foreach (var item in device.BMA360DeviceProps)
                    yield return item;
            // BMA360 modules are drawn from seventeen families in all, the same set and order as
            // the USB expander getter.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps)
                foreach (var item in device.BMA360DeviceProps)
                    yield return item;
        }

        /// <summary>
        /// Get all plink HDMI Devices
        /// </summary>
        private IEnumerable<CHDMIDeviceProps> GetPlinkHDMIDeviceProps()
        {
            // Only Zalviro controllers are walked, so the result is empty whenever the project has
            // no Zalviro controllers.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps)
                foreach (var item in device.HDMIDeviceProps)
                    yield return item;
        }

        /// <summary>
        /// Get all plink analog devices
        /// </summary>
        private IEnumerable<CAnalogDeviceProps> GetPlinkAnalogDeviceProps()
        {
            // Only Zalviro controllers are walked, so the result is empty whenever the project has
            // no Zalviro controllers.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps)
                foreach (var item in device.AnalogDeviceProps)
                    yield return item;
        }

        /// <summary>
        /// Handle RFScan Command
        /// </summary>
        private EErrorCode HandleRFScanCmd(CRFScanCmd cmd)
        {
            // Nothing below reassigns this variable, so the method returns NoError whenever a
            // project is open.
            EErrorCode result = EErrorCode.NoError;

            // The open-project check runs before the event is raised. While no project is loaded,
            // listeners are never notified and the caller receives NoProjectOpen instead.
            if (_CurrentProject == null)
                return EErrorCode.NoProjectOpen;
            // The null-conditional call skips raising the event when nothing has subscribed. The
            // command is passed as the first argument and null as the second, so handlers receive
            // no second value. An exception thrown by a handler propagates out of this method
            // before the return.
            RFCommandReceivedEvent?.Invoke(cmd, null);
            // NoError is reported whether the event was raised or skipped, so the code does not
            // tie it to any listener acting on the scan.
            return result;
        }

    }
}
