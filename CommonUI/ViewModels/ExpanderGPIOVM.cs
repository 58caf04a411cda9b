/*
 * Presents one GPIO expander's input and output pins to the view, reading them from the model
 * behind its GPIOExpanderPLinkVM. Each pin list is wrapped in GPIOPinVM objects on first read. A
 * single selected pin spans both lists.
 */
using System.Collections.Generic;
using System.Linq;
using CommonUI.Models;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class ExpanderGPIOVM : ViewModelBase
    {
        private IList<GPIOPinVM> inputPinsVM;
        private IList<GPIOPinVM> outputPinsVM;
        private GPIOPinVM selectedGPIOPin;

        public ExpanderGPIOVM(GPIOExpanderPLinkVM expanderPLinkVM)
        {
            GPIOExpanderPLinkVM = expanderPLinkVM;
        }

        public GPIOExpanderPLinkVM GPIOExpanderPLinkVM { get; }
        public ExpanderGPIOModel ExpanderGPIOModel => GPIOExpanderPLinkVM.GPIOExpanderPLinkModel.ExpanderGPIOModel;

        public IList<GPIOPinVM> InputPinsVM
        {
            get
            {
                // Wrapped once on the first read and cached; the output list below follows the
                // same pattern.
                if (inputPinsVM == null)
                {
                    inputPinsVM = ExpanderGPIOModel.InputPins.Select(x => new GPIOPinVM(x)).ToList();
                }

                return inputPinsVM;
            }
        }
        
        public IList<GPIOPinVM> OutputPinsVM
        {
            get
            {
                if (outputPinsVM == null)
                {
                    outputPinsVM = ExpanderGPIOModel.OutputPins.Select(x => new GPIOPinVM(x)).ToList();
                }

                return outputPinsVM;
            }
        }

        public GPIOPinVM SelectedGPIOPin
        {
            get => selectedGPIOPin;
            set
            {
                // The old pin is unflagged before the new one is flagged, so only one pin across
                // the input and output lists is marked as selected. Null clears the selection.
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

        public string Name => ExpanderGPIOModel.Name;
    }
}
