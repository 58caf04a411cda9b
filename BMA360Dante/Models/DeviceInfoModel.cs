using System;
using System.Collections.ObjectModel;
using BusinessModels;
using Common;
using DmsProtocol_V1;
using ViewModelSupport;

namespace BMA360Dante.Models
{
    /// <summary>
    /// Keeps the connected hardware list (one entry for the BMA360 Dante) up to date from the
    /// business manager, and raises PropertyChanged for HardwareInfo whenever it is refilled.
    /// </summary>
    public class DeviceInfoModel : ViewModelBase
    {
        public DeviceInfoModel()
        {
            HardwareInfo = new ObservableCollection<HardwareInfo>();
            BusinessManager.Manager.DeviceConnected += Manager_DeviceConnected;
            BusinessManager.Manager.LiveValuesReceivedChanged += Manager_LiveValuesReceivedChanged;
            RefreshHardwareInfo();
        }

        protected override void Dispose(bool disposing)
        {
            BusinessManager.Manager.DeviceConnected -= Manager_DeviceConnected;
            BusinessManager.Manager.LiveValuesReceivedChanged -= Manager_LiveValuesReceivedChanged;
            base.Dispose(disposing);
        }

        public ObservableCollection<HardwareInfo> HardwareInfo { get; }

        private void Manager_DeviceConnected(object sender, DeviceConnectedEventArgs e)
        {
            RefreshHardwareInfo();
        }

        private void Manager_LiveValuesReceivedChanged(object sender, EventArgs e)
        {
            RefreshHardwareInfo();
        }

        /// <summary>
        /// Rebuilds the list from the connected device; with no device connected the list is
        /// empty.
        /// </summary>
        public void RefreshHardwareInfo()
        {
            CVTableDevice device = BusinessManager.Manager.IsConnected() ? BusinessManager.Manager.GetConnectedDevice() : null;

            UIServicesInvoke(() =>
            {
                HardwareInfo.Clear();
                if (device != null)
                {
                    HardwareInfo.Add(new HardwareInfo
                    {
                        DeviceType = EDeviceTypes.BMA360Dante,
                        DeviceTypeName = Common.Constants.BMA360Dante_MODEL_NAME,
                        Name = device.Name,
                        SerialNumber = device.SerialNumber,
                        IPAddress = device.IPAddress,
                        Firmware = device.Version
                    });
                }

                // Raised with the list, so the firmware check it starts runs on the UI thread too.
                RaisePropertyChanged(nameof(HardwareInfo));
            });
        }

        /// <summary>
        /// The list is bound by the view, so it is changed on the UI thread when there is one.
        /// </summary>
        private static void UIServicesInvoke(Action action)
        {
            var dispatcher = System.Windows.Application.Current?.Dispatcher;
            if (dispatcher != null && !dispatcher.CheckAccess())
            {
                dispatcher.Invoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
