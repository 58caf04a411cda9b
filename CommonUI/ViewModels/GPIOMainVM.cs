/*
 * Drives the GPIO dialog over a set of devices. It offers a device filter whose first choice means
 * all devices, lists the devices that pass that filter, and keeps a single selected pin across
 * every device and expander. At construction, Init registers a callback on each device's and each
 * expander's SelectedGPIOPin, so that a new selection clears all the others. The close command
 * closes the Window passed as its parameter.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Properties;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class GPIOMainVM : ViewModelBase
    {
        #region Private Fields

        private int filteredDeviceIndex;
        private ICommand closeDialogCommand;

        #endregion

        #region C'tor

        public GPIOMainVM(IEnumerable<TimpDeviceVM> timpDevicesVM)
        {
            TimpDevicesVM = timpDevicesVM;

            Init();
        }

        #endregion

        #region Properties

        public IEnumerable<TimpDeviceVM> TimpDevicesVM { get; }

        public IEnumerable<DeviceGPIOVM> DevicesGPIOVM => TimpDevicesVM.Select(x => x.GPIODeviceVM);

        public IEnumerable<DeviceGPIOVM> FilteredDeviceList => FilteredDevices();

        public IEnumerable<string> DeviceNameList => DevicesGPIOVM.Select(x => x.TimpDeviceVM.Name);

        /// <summary>
        /// Position 0 is the All entry and position n is device n-1, which is the mapping
        /// FilteredDevices relies on.
        /// </summary>
        public IEnumerable<string> CustomDeviceNameList
        {
            get
            {
                yield return Resources.All;
                foreach (var device in DeviceNameList)
                {
                    yield return device;
                }
            }
        }

        public int FilteredDeviceIndex
        {
            get => filteredDeviceIndex;
            set
            {
                // FilteredDeviceList is raised as well because its content depends on this index.
                filteredDeviceIndex = value;
                base.RaisePropertyChanged(nameof(FilteredDeviceIndex));
                base.RaisePropertyChanged(nameof(FilteredDeviceList));
            }
        }

        public bool IsFiltered => FilteredDeviceIndex > 0;

        /// <summary>
        /// True when any device, or any expander of any device, has a selected pin.
        /// </summary>
        public bool IsAnySelectionActive => DevicesGPIOVM.Any(x => x.SelectedGPIOPin != null) ||
                                            DevicesGPIOVM.Any(x => x.ExpandersGPIOVM.Any(y => y.SelectedGPIOPin != null));

        public bool IsPartitionDisplayEnabled => true;

        #endregion

        #region Commands

        public ICommand CloseDialogCommand
        {
            get
            {
                if (closeDialogCommand == null)
                {
                    closeDialogCommand = new RelayCommand(param => ExecuteCloseDialogCommand(param));
                }

                return closeDialogCommand;
            }
        }

        private void ExecuteCloseDialogCommand(object param)
        {
            if (param is Window dlg)
            {
                dlg.Close();
            }
        }

        #endregion

        #region Private Methods

        private IEnumerable<DeviceGPIOVM> FilteredDevices()
        {
            if (!IsFiltered)
            {
                foreach (var device in DevicesGPIOVM)
                {
                    yield return device;
                }
            }
            else
            {
                // Shifts by one to skip the All entry. With FilteredDeviceIndex 2, ElementAt(1)
                // returns the second device.
                yield return DevicesGPIOVM.ElementAt(FilteredDeviceIndex - 1);
            }
        }

        private void Init()
        {
            foreach (var dev in DevicesGPIOVM)
            {
                dev.Register(nameof(DeviceGPIOVM.SelectedGPIOPin), () => RaiseDeviceSelection(dev));

                foreach (var expander in dev.ExpandersGPIOVM)
                {
                    // nameof on DeviceGPIOVM gives the same string, SelectedGPIOPin, that
                    // ExpanderGPIOVM uses for its own property.
                    expander.Register(nameof(DeviceGPIOVM.SelectedGPIOPin), () => RaiseDeviceSelection(expander));
                }
            }
        }

        private void RaiseDeviceSelection(object device)
        {
            // Returning when the new selection is null stops the clearing below from cascading.
            // Each device or expander that gets cleared fires this callback again, with a null
            // selection.
            if (device is DeviceGPIOVM deviceGPIOVM && deviceGPIOVM.SelectedGPIOPin == null ||
                device is ExpanderGPIOVM expanderGPIOVM && expanderGPIOVM.SelectedGPIOPin == null)
            {
                return;
            }

            // Clears the selection of every other device and expander, so only the sender keeps a
            // selected pin. The sender is recognised by reference.
            foreach (var deviceItem in DevicesGPIOVM)
            {
                if (deviceItem != device && deviceItem.SelectedGPIOPin != null)
                {
                    deviceItem.SelectedGPIOPin = null;
                }

                foreach (var expander in deviceItem.ExpandersGPIOVM)
                {
                    if (expander != device && expander.SelectedGPIOPin != null)
                    {
                        expander.SelectedGPIOPin = null;
                    }
                }
            }
        }

        #endregion
    }
}
