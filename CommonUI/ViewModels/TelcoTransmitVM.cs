/*
 * Exposes a telco transmit channel's post-gain and post-limiter meter levels, read from a
 * TelcoTransmitModel that the constructor assigns to the inherited Model property. It re-raises
 * the model's PropertyChanged events under the same names so meter bindings refresh, and reports
 * device properties as available only for a stand-alone channel.
 */
using System;
using ViewModelSupport;
using Models = CommonUI.Models;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// TelcoTransmit ViewModel
    /// </summary>
    public class TelcoTransmitVM : ChannelVM
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public TelcoTransmitVM()
        {
            Model = new Models.TelcoTransmitModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Disposal of child classes
        /// </summary>
        /// <param name="disposing">Whether managed objects should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Property names pass through unchanged, so each view property here must keep the model's
        /// property name to be refreshed.
        /// </summary>
        private void Model_PropertyChanged(Object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Propagate the Model's PropertyChanged event to our View
            RaisePropertyChanged(e.PropertyName);
        }

        #endregion

        #region Auto properties 'n fields

        public Decimal PostGainMeterLevel
        {
            get { return ((Models.TelcoTransmitModel)Model).PostGainMeterLevel; }
        }

        public Decimal PostLimiterMeterLevel
        {
            get { return ((Models.TelcoTransmitModel)Model).PostLimiterMeterLevel; }
        }

        public Boolean AreDevicePropsAvailable
        {
            get { return ((Models.TelcoTransmitModel)Model).ChannelType == Models.ChannelBaseModel.EChannelType.StandAlone; }
        }

        #endregion
    }
}
