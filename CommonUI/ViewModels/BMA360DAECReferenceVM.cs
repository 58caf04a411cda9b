/*
 * Exposes a BMA360DAECReferenceModel to the view. The constructor creates the model and subscribes
 * to its PropertyChanged, which is relayed under the same name, and Dispose unsubscribes. Every
 * property reads through a cast of Model, so Model must stay a BMA360DAECReferenceModel.
 */
using CommonUI.Models;
using CommonUI.Models.Channels;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace CommonUI.ViewModels
{
    public class BMA360DAECReferenceVM : ChannelBaseVM
    {
        public BMA360DAECReferenceVM() : base()
        {
            this.Model = new BMA360DAECReferenceModel();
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
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);

            // IsGainEnabled has no model property of its own, so it must be raised here whenever
            // the selection changes, or bindings to it would keep a stale value.
            if (e.PropertyName == nameof(SelectedReference))
            {
                RaisePropertyChanged(nameof(IsGainEnabled));
            }
        }
        #endregion

        #region Display Properties

        public ReferenceChannel SelectedReference
        {
            get => ((BMA360DAECReferenceModel)Model).SelectedReference;
            set => ((BMA360DAECReferenceModel)Model).SelectedReference = value;
        }

        public ObservableCollection<ReferenceChannel> AllocatedSpeakers => ((BMA360DAECReferenceModel)Model).AllocatedSpeakers;

        public decimal PostGainMeterLevel => ((BMA360DAECReferenceModel)Model).PostGainMeterLevel;

        public bool IsGainEnabled
        {
            get
            {
                // A null selection yields false; otherwise gain is enabled only when the selected
                // LocationID equals a newly constructed CLocationID built with no arguments.
                if (SelectedReference == null) return false;
                return SelectedReference.LocationID.Equals(new DmsProtocol_V1.CLocationID());
            }
        }
        #endregion
    }
}
