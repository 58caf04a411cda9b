/*
 * Exposes the main model's device information to the view, and re-raises every property change of
 * DeviceInfoModel under the same name so bindings to this class refresh.
 */
using BMA360Dante.Models;

using System.Collections.ObjectModel;
using System.ComponentModel;

using ViewModelSupport;

namespace BMA360Dante.ViewModels
{
    public class DeviceInfoVM : ViewModelBase
    {
        public DeviceInfoVM(MainVM mainVM)
        {
            MainVM = mainVM;
            DeviceInfoModel.PropertyChanged += DeviceInfoModel_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // Detaching the handler keeps the shared model from holding this view model alive
            // after disposal.
            DeviceInfoModel.PropertyChanged -= DeviceInfoModel_PropertyChanged;
            base.Dispose(disposing);
        }

        private void DeviceInfoModel_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Returns the model's own collection, so its changes reach the view directly.
        /// </summary>
        public ObservableCollection<HardwareInfo> HardwareInfo => DeviceInfoModel.HardwareInfo;

        public MainVM MainVM { get; }

        public DeviceInfoModel DeviceInfoModel => MainVM.MainModel.DeviceInfoModel;
    }
}
