/*
 * Administration page view model that creates its child view models (device actions, firmware
 * update and device info) on first read, each from the shared MainVM passed in, and caches them.
 * Entering the page refreshes the firmware file list. Dispose releases the firmware and device
 * info view models if they were created, then calls the base class.
 */
using CommonUI.Interfaces;
using ViewModelSupport;

namespace BMA360Dante.ViewModels
{
    /// <summary>
    /// Administration Page ViewModel
    /// </summary>
    public class AdminVM : ViewModelBase, IViewProvider
    {
        private readonly MainVM mainVM;

        private BMA360DanteActionsVM actionsVM;
        private UpdateFirmwareVM _FirmwareVM;
        private DeviceInfoVM _DeviceInfoVM;

        /// <summary>
        /// Administration Page ViewModel constructor
        /// </summary>
        public AdminVM(MainVM mainVM)
        {
            this.mainVM = mainVM;
        }

        protected override void Dispose(bool disposing)
        {
            // Each child exists only after its property has been read, so it is checked first;
            // nulling the field means a later read builds a new instance.
            if (_FirmwareVM != null)
            {
                _FirmwareVM.Dispose();
                _FirmwareVM = null;
            }

            if (_DeviceInfoVM != null)
            {
                _DeviceInfoVM.Dispose();
                _DeviceInfoVM = null;
            }

            base.Dispose(disposing);
        }

        public BMA360DanteActionsVM BMA360DanteActionsVM
        {
            get
            {
                if (actionsVM == null)
                {
                    actionsVM = new(mainVM);
                }
                return actionsVM;
            }
        }

        /// <summary>
        /// Update firmware UserControl ViewModel
        /// </summary>
        public UpdateFirmwareVM FirmwareVM
        {
            get
            {
                if (_FirmwareVM == null)
                {
                    _FirmwareVM = new UpdateFirmwareVM(mainVM);
                }
                return _FirmwareVM;
            }
        }
        public DeviceInfoVM DeviceInfoVM
        {
            get
            {
                return _DeviceInfoVM ??= new DeviceInfoVM(mainVM);
            }
        }

        public void ExitView()
        {
        }

        public void EnterView()
        {
            // Reading FirmwareVM creates it on the first entry, so the firmware file list is
            // refreshed every time the page is shown.
            FirmwareVM.Model.RefreshFirmwareFiles();
        }
    }
}
