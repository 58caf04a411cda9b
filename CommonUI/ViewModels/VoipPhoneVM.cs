using CommonUI.Models;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// View model of one VoIP phone: VoipPhoneUC binds to Model, which reads the phone and sends
    /// its changes to the device.
    /// </summary>
    public class VoipPhoneVM : ViewModelBase
    {
        public VoipPhoneVM()
        {
            Model = new VoipPhoneModel();
        }

        public VoipPhoneModel Model { get; private set; }

        /// <summary>
        /// The phone shown here and the full set of phones it belongs to.
        /// </summary>
        public void SetDataModelObjects(CVoipPhone voipPhone, CVoipPhone[] voipPhones)
        {
            Model.SetDataModelObjects(voipPhone, voipPhones);
            RaisePropertyChanged(nameof(Model));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Model != null)
            {
                Model.Dispose();
                Model = null;
            }

            base.Dispose(disposing);
        }
    }
}
