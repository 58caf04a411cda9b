using CommonUI.Models;
using System;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// View model of a USB transmit channel, exposing its meter level. Model changes are raised again by name, so a
    /// LevelOutMeterLevel binding updates when the model raises that name.
    /// </summary>
    public class UsbTransmitVM : ChannelVM
    {
        public UsbTransmitVM() : base()
        {
            Model = new UsbTransmitModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;

            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.RaisePropertyChanged(e.PropertyName);
        }

        public decimal LevelOutMeterLevel
        {
            get { return ((UsbTransmitModel)Model).LevelOutMeterLevel; }
        }
    }
}
