/*
 * Wraps a device's GPIO pins, and the pins of its GPIO expander links, as pin models for binding.
 * DeviceGPIOModel builds one GPIOPinModel per device pin and passes along an optional config.
 * ExpanderGPIOModel does the same for one expander link, passing true to each pin, and splits the
 * pins into two blocks of twelve.
 */
using System.Collections.Generic;
using System.Linq;

namespace CommonUI.Models
{
    public class DeviceGPIOModel : ViewModelSupport.ViewModelBase
    {
        private IList<GPIOPinModel> deviceGPIOPins;

        public DeviceGPIOModel(BaseTimpDeviceModel baseTimpDevice, ConfigModel configModel = null)
        {
            TimpDeviceModel = baseTimpDevice;
            ConfigModel = configModel;
        }

        public BaseTimpDeviceModel TimpDeviceModel { get; }
        public ConfigModel ConfigModel { get; }

        public IList<GPIOPinModel> DeviceGPIOPins
        {
            get
            {
                // Built on first read and cached, so later changes to DeviceProps.GPIOPin are not
                // picked up.
                if (deviceGPIOPins == null)
                {
                    deviceGPIOPins = TimpDeviceModel.DeviceProps.GPIOPin.Select(x => new GPIOPinModel(x, ConfigModel)).ToList();
                }

                return deviceGPIOPins;
            }
        }

        /// <summary>
        /// Re-evaluated on each enumeration: only PlinkModels that are GPIOExpanderPLinkModel pass,
        /// and each yields its own ExpanderGPIOModel.
        /// </summary>
        public IEnumerable<ExpanderGPIOModel> ExpanderGPIOModels
            => TimpDeviceModel.PlinkModels
               .Where(x => x is GPIOExpanderPLinkModel)
               .Select(y => (y as GPIOExpanderPLinkModel).ExpanderGPIOModel);
    }

    public class ExpanderGPIOModel : ViewModelSupport.ViewModelBase
    {
        private IList<GPIOPinModel> gpioPinsModel;

        public ExpanderGPIOModel(GPIOExpanderPLinkModel expanderPLinkModel)
        {
            GPIOExpanderPLinkModel = expanderPLinkModel;
            // The cast throws InvalidCastException if the link's parent is not a
            // BaseTimpDeviceModel.
            ConfigModel = ((BaseTimpDeviceModel)expanderPLinkModel.ParentDeviceModel).ConfigModel;
        }
        public GPIOExpanderPLinkModel GPIOExpanderPLinkModel { get; }

        public ConfigModel ConfigModel { get; }

        public IEnumerable<GPIOPinModel> InputPins => GPIOPinsModel.Take(12);

        /// <summary>
        /// Pins 13 to 24; with fewer than 24 pins this block is shorter or empty.
        /// </summary>
        public IEnumerable<GPIOPinModel> OutputPins => GPIOPinsModel.Skip(12).Take(12);


        internal IList<GPIOPinModel> GPIOPinsModel
        {
            get
            {
                if (gpioPinsModel == null)
                {
                    gpioPinsModel = GPIOExpanderPLinkModel.GPIOExpanderDeviceProps.GPIOPin.Select(x => new GPIOPinModel(x, ConfigModel, true)).ToList();
                }

                return gpioPinsModel;
            }
        }

        public string Name => GPIOExpanderPLinkModel.Name;

    }
}
