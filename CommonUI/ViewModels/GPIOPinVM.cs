/*
 * Wraps a GPIOPinModel for binding and passes name, state, type, allocation, connection and online
 * state straight through to the model. The model's property changes are re-raised under the same
 * names. The class also holds a view-only IsSelected flag set by the owning device or expander
 * view model, and creates a GPIOCommandManagerVM over the pin's command manager model.
 */
using MacroCommand.CommandComponents;
using System.Collections.Generic;
using System.ComponentModel;
using Common;
using Common.Helpers;
using CommonUI.Models;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class GPIOPinVM : ViewModelBase
    {
        private bool isSelected;

        public GPIOPinVM(GPIOPinModel gPIOPinModel)
        {
            GPIOPinModel = gPIOPinModel;
            // Captured once here, so ConfigModel keeps the object the pin model held at
            // construction.
            ConfigModel = gPIOPinModel.ConfigModel;

            GPIOPinModel.PropertyChanged += GPIOPinModel_PropertyChanged;
            
            CommandManagerVM = new GPIOCommandManagerVM(GPIOPinModel.CommandManagerModel);
        }

        public GPIOPinModel GPIOPinModel { get; }

        public string Name
        {
            get
            {
                return GPIOPinModel.Name;
            }
            set
            {
                GPIOPinModel.Name = value;
            }
        }

        public bool PinState
        {
            get
            {
                return GPIOPinModel.PinState;
            }
            set
            {
                GPIOPinModel.PinState = value;
            }
        }

        public uint PinNumber
        {
            get
            {
                return GPIOPinModel.PinNumber;
            }
        }

        public Enumerations.EGPIOPinType GPIOPinType
        {
            get
            {
                return GPIOPinModel.GPIOPinType;
            }
            set
            {
                GPIOPinModel.GPIOPinType = value;
            }
        }

        public string SelectedGPIOPinType
        {
            // Exposes the pin type as its enum description text, and converts back to the enum
            // value when the view writes a description. GPIOPinTypes supplies the list of
            // descriptions to choose from.
            get => EnumDescription.GetDescription(GPIOPinType);

            set
            {
                GPIOPinType = CommonMethods.GetValueFromDescription<Enumerations.EGPIOPinType>(value);
            }
        }

        public static List<string> GPIOPinTypes => CommonMethods.GetEnumDescriptions(typeof(Enumerations.EGPIOPinType));

        public bool IsSelected
        {
            get
            {
                return isSelected;
            }
            set
            {
                // Held only here, not in the model. It is set by the SelectedGPIOPin setters of
                // the device and expander view models.
                isSelected = value;

                base.RaisePropertyChanged(nameof(this.IsSelected));
            }
        }

        public bool IsAllocated
        {
            get
            {
                return GPIOPinModel.IsAllocated;
            }
        }

        public bool IsConnected
        {
            get
            {
                return GPIOPinModel.IsConnected;
            }
        }

        public Enumerations.EOnlinePinState OnlinePinState
        {
            get
            {
                return GPIOPinModel.OnlinePinState;
            }
        }

        public GPIOCommandManagerVM CommandManagerVM { get; }
        public ConfigModel ConfigModel { get; }
        public CConfig ConfigDataModel => ConfigModel.Config;

        #region Event Raisers

        /// <summary>
        /// Forwarding works because this class uses the model's property names, such as Name or
        /// PinState.
        /// </summary>
        private void GPIOPinModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.RaisePropertyChanged(e.PropertyName);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Unsubscribes so the model's event no longer references this wrapper.
            GPIOPinModel.PropertyChanged -= GPIOPinModel_PropertyChanged;
            base.Dispose(disposing);
        }
    }
}
