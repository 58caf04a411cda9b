/*
 * Wraps a GPIOCmdModel for the view, exposing its high and low configuration flags and re-raising
 * each of the model's property changes under the same name.
 */
using System.ComponentModel;
using CommonUI.Models;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class GPIOCmdVM : ViewModelBase
    {
        public GPIOCmdVM(GPIOCmdModel model)
        {
            Model = model;
            Model.PropertyChanged += Model_PropertyChanged;
        }

        internal GPIOCmdModel Model { get; }
        internal MacroCommandVM HighCommand { get; }
        internal MacroCommandVM LowCommand { get; }

        internal bool IsHighConfigured => Model.IsHighConfigured;
        internal bool IsLowConfigured => Model.IsLowConfigured;

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.RaisePropertyChanged(e.PropertyName);
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches from the model's event so the model no longer references this wrapper.
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }
    }
}
