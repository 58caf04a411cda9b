/*
 * Presents one device's GPIO pins and its GPIO expanders to the view. Both are read through the
 * owning TimpDeviceVM. The SelectedGPIOPin setter keeps each pin's IsSelected flag in step with
 * the selection.
 */
using System.Collections.Generic;
using System.Linq;
using CommonUI.Models;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class DeviceGPIOVM : ViewModelBase
    {
        private IList<GPIOPinVM> deviceGPIOPinsVM;
        private GPIOPinVM selectedGPIOPin;

        public DeviceGPIOVM(TimpDeviceVM timpDeviceVM)
        {
            TimpDeviceVM = timpDeviceVM;
        }

        internal TimpDeviceVM TimpDeviceVM { get; }
        internal DeviceGPIOModel GPIODeviceModel => TimpDeviceVM.TimpDeviceModel.DeviceGPIOModel;

        public IList<GPIOPinVM> DeviceGPIOPinsVM
        {
            get
            {
                // The wrappers are built on the first read and cached, so later reads return the
                // same objects even if the model's pin list changes.
                if (deviceGPIOPinsVM == null)
                {
                    deviceGPIOPinsVM = GPIODeviceModel.DeviceGPIOPins.Select(x => new GPIOPinVM(x)).ToList();
                }

                return deviceGPIOPinsVM;
            }
        }

        /// <summary>
        /// Recomputed on every read from the device's links, keeping only GPIOExpanderPLinkVM
        /// entries.
        /// </summary>
        public IEnumerable<ExpanderGPIOVM> ExpandersGPIOVM => TimpDeviceVM.PLinkVMs.Where(x => x is GPIOExpanderPLinkVM).Select(y => (y as GPIOExpanderPLinkVM).ExpanderGPIOVM);

        public bool AreExpandersAvailable => ExpandersGPIOVM.Any();

        public GPIOPinVM SelectedGPIOPin
        {
            get => selectedGPIOPin;
            set
            {
                // The previous pin is unflagged before the new one is flagged, so at most one pin
                // of this device shows as selected. Assigning null just clears the flag.
                if (selectedGPIOPin != null)
                {
                    selectedGPIOPin.IsSelected = false;
                }
                selectedGPIOPin = value;
                if (selectedGPIOPin != null)
                {
                    selectedGPIOPin.IsSelected = true;
                }
                base.RaisePropertyChanged(nameof(this.SelectedGPIOPin));
            }
        }

        public string Name => TimpDeviceVM.Name;
    }
}
