using CommonUI.Models;
using System;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// View model of a VoIP receive channel (the line of one VoIP phone), exposing its meter level. Model changes are raised again by name, so a
    /// LevelInMeterLevel binding updates when the model raises that name.
    /// </summary>
    public class VoipReceiveVM : ChannelVM
    {
        public VoipReceiveVM() : base()
        {
            Model = new VoipReceiveModel();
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
            get { return ((VoipReceiveModel)Model).LevelInMeterLevel; }
        }

        /// <summary>The phone whose line this channel receives.</summary>
        public DmsProtocol_V1.CVoipPhone VoipPhone
        {
            get { return ((VoipReceiveModel)Model).VoipPhone; }
        }
    }
}
