/*
 * Exposes the pre-gain and post-gain meter levels of a KUsbReceiveModel, which it creates and
 * subscribes to on construction, forwarding each model property change under the same name.
 */
using CommonUI.Models;
using System.ComponentModel;

namespace CommonUI.ViewModels
{
    public class KUsbReceiveVM : ChannelBaseVM
    {
        public KUsbReceiveVM()
        {
            Model = new KUsbReceiveModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing stops the model's event from calling back into this disposed view
            // model.
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing); 
        }

        private void Model_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        public decimal PreGainMeterLevel
        {
            get { return (Model as KUsbReceiveModel).PreGainMeterLevel; }
        }

        public decimal PostGainMeterLevel
        {
            get { return (Model as KUsbReceiveModel).PostGainMeterLevel; }
        }
    }
}
