using BusinessModels;
using CommonUI.Models;
using ViewModelSupport;

namespace BMA360Dante.Models
{
    /// <summary>
    /// The models of the BMA360 Dante provider, each created on first use and disposed with this
    /// one.
    /// </summary>
    public class MainModel : ViewModelBase
    {
        private UpdateFirmwareModel updateFirmwareModel;
        private DeviceInfoModel deviceInfoModel;
        private ChannelViewModel channelViewModel;
        private B360DChannelViewModel b360DChannelViewModel;

        public static bool IsDeviceConnected => BusinessManager.Manager.IsConnected();

        public UpdateFirmwareModel UpdateFirmwareModel => updateFirmwareModel ??= new UpdateFirmwareModel();

        public DeviceInfoModel DeviceInfoModel => deviceInfoModel ??= new DeviceInfoModel();

        public ChannelViewModel ChannelViewModel => channelViewModel ??= new ChannelViewModel();

        public B360DChannelViewModel B360DChannelViewModel => b360DChannelViewModel ??= new B360DChannelViewModel();

        protected override void Dispose(bool disposing)
        {
            updateFirmwareModel?.Dispose();
            deviceInfoModel?.Dispose();
            channelViewModel?.Dispose();
            b360DChannelViewModel?.Dispose();
            base.Dispose(disposing);
        }
    }
}
