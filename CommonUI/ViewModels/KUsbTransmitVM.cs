/*
 * Exposes the post-gain meter level of a KUsbTransmitModel created on construction, and re-raises
 * each model property change unchanged so bindings refresh when the model raises
 * PostGainMeterLevel.
 */
using CommonUI.Models;
using System.ComponentModel;

namespace CommonUI.ViewModels
{
    public class KUsbTransmitVM : ChannelBaseVM
    {
        public KUsbTransmitVM()
        {
            Model = new KUsbTransmitModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing); 
        }

        private void Model_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // The name is passed straight through, so view model property names must match the
            // model's.
            RaisePropertyChanged(e.PropertyName);
        }

        public decimal PostGainMeterLevel
        {
            get { return (Model as KUsbTransmitModel).PostGainMeterLevel; }
        }
    }
}
