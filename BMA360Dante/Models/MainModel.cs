using BusinessModels;
using ViewModelSupport;

namespace BMA360Dante.Models
{
    /// <summary>
    /// The models of the BMA360 Dante provider, each created on first use and disposed with this
    /// one. Each channel page has its own channel model, set to its own config.
    /// </summary>
    public class MainModel : ViewModelBase
    {
        private UpdateFirmwareModel updateFirmwareModel;
        private DeviceInfoModel deviceInfoModel;
        private B360DChannelViewModel channelViewModel;
        private B360DChannelViewModel b360DChannelViewModel;

        public static bool IsDeviceConnected => BusinessManager.Manager.IsConnected();

        public UpdateFirmwareModel UpdateFirmwareModel => updateFirmwareModel ??= new UpdateFirmwareModel();

        public DeviceInfoModel DeviceInfoModel => deviceInfoModel ??= new DeviceInfoModel();

        public B360DChannelViewModel ChannelViewModel => channelViewModel ??= new B360DChannelViewModel();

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
