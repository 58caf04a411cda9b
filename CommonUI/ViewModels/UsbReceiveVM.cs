using CommonUI.Models;
using System;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// View model of a USB receive channel, exposing its meter level. Model changes are raised again by name, so a
    /// LevelInMeterLevel binding updates when the model raises that name.
    /// </summary>
    public class UsbReceiveVM : ChannelVM
    {
        public UsbReceiveVM() : base()
        {
            Model = new UsbReceiveModel();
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

        public decimal LevelInMeterLevel
        {
            get { return ((UsbReceiveModel)Model).LevelInMeterLevel; }
        }
    }
}
