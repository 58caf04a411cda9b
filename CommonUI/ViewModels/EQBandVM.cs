using CommonUI.Models;
using DmsProtocol_V1;
using System.Collections.Generic;
using System.ComponentModel;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// View model for one graphic equalizer band, wrapping an EQBandModel that it owns and
    /// disposes.
    /// </summary>
    public class EQBandVM : ViewModelBase
    {
        public EQBandVM()
        {
            Model = new EQBandModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            Model.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Forwards the model's property names unchanged, so the bound names here must match the
        /// model's.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //  Propragate property change from model.
            base.RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// The EQBand model.
        /// </summary>
        public EQBandModel Model { get; }

        public decimal EqFilter
        {
            get => Model.EqFilter;
            set => Model.EqFilter = value;
        }

        public bool EqFilterIndeterminate => Model.EqFilterIndeterminate;

        /// <summary>
        /// Limits and step come from the CEQBand constants, so the editor range follows those
        /// definitions.
        /// </summary>
        public decimal EqFilterMin => CEQBand.EqFilterMin;

        public decimal EqFilterMax => CEQBand.EqFilterMax;

        public decimal EqFilterIncrement => CEQBand.EqFilterIncrement;

        /// <summary>
        /// The F0 format shows the filter as a whole number. Bindings refer to this property by its
        /// exact name.
        /// </summary>
        public string EqFilteFormatString => "F0";

        /// <summary>
        /// Gets the Channel header string.
        /// </summary>
        public string EQHeader { get; private set; }

        /// <summary>
        /// Sets the graphicEqualizers and selectedGraphicEqualizer to the models and then sets the header string.
        /// </summary>
        /// <param name="eqHeader">The channel header string.</param>
        /// <param name="isAutoSync">True for auto sync.</param>
        /// <param name="groupType">The group type.</param>
        /// <param name="groupName">The group name if not Fixed or Adhoc.</param>
        public void SetDataModel(string eqHeader, List<CGraphicEqualizer> graphicEqualizers, CGraphicEqualizer selectedGraphicEqualizer, int eqBandIndex, bool isAutoSync, ChannelBaseModel.EChannelType groupType, string groupName = "")
        {
            //  Set the models.
            Model.SetDataModel(graphicEqualizers, selectedGraphicEqualizer, eqBandIndex, isAutoSync, groupType, groupName);

            //  Set the header and raise a property change for EQHeader.
            EQHeader = eqHeader;
            // EQHeader has no notifying setter, so the change must be raised explicitly. The model
            // is set first, so its notifications arrive before the header changes.
            RaisePropertyChanged(nameof(EQHeader));
        }

        /// <summary>
        /// Syncs the EqFilter from the model.
        /// </summary>
        public void SyncEqFilter()
        {
            Model.SyncEqFilter();
        }
    }
}
