using CommonUI.Models;
using System;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// View model of a VoIP transmit channel, exposing its meter level. Model changes are raised again by name, so a
    /// LevelOutMeterLevel binding updates when the model raises that name.
    /// </summary>
    public class VoipTransmitVM : ChannelVM
    {
        public VoipTransmitVM() : base()
        {
            Model = new VoipTransmitModel();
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
            get { return ((VoipTransmitModel)Model).LevelOutMeterLevel; }
        }
    }
}
