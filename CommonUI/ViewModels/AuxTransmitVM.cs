/*
 * Exposes an aux transmit channel through an AuxTransmitModel created in the constructor,
 * re-raising every model property change under the same name so bindings such as
 * LevelOutMeterLevel refresh. Dispose removes that subscription before the base class disposes.
 * Dialog_Closed detaches itself from Dialog and clears the reference.
 */
using System;

namespace CommonUI.ViewModels
{
    public class AuxTransmitVM : ChannelVM
    {
        public AuxTransmitVM() : base()
        {
            Model = new Models.AuxTransmitModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;

            base.Dispose(disposing);
        }

        #endregion

        #region Event Handlers

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.RaisePropertyChanged(e.PropertyName);
        }

        private void Dialog_Closed(object sender, EventArgs e)
        {
            if (Dialog != null)
            {
                Dialog.Closed -= Dialog_Closed;
                Dialog = null;
            }
        }
        #endregion

        #region Meters

        public decimal LevelOutMeterLevel
        {
            // Read from the model on each get; the cast requires Model to still be an
            // AuxTransmitModel.
            get { return ((Models.AuxTransmitModel)Model).LevelOutMeterLevel; }
        }

        #endregion
    }
}
