using System.Collections.Generic;
using System.Linq;
using BusinessModels;
using DmsProtocol_V1;
using ViewModelSupport;
using static DmsProtocol_V1.Constants;

namespace CommonUI.Models
{
    /// <summary>
    /// Behind the easy mode beam page: the allocated BMA360 beam-forming control channels of the
    /// project (its BMA 360 mics, the channels with the beam zones, as on the troubleshooting
    /// page) and the one whose beams are shown, first of them to start with; Config is the active
    /// configuration they belong to.
    /// </summary>
    public class EasyModeBeamModel : ViewModelBase
    {
        private IChannel _selectedChannel;

        public EasyModeBeamModel()
        {
            KernelManager kernelManager = BusinessManager.Manager.KrnlManager;
            Config = new ConfigModel(kernelManager.GetActiveConfig());
            Channels = kernelManager.GetAllocatedChannels(EDataType.EBMA360Microphone).ToList();
            _selectedChannel = Channels.FirstOrDefault();
        }

        public ConfigModel Config { get; }

        public IList<IChannel> Channels { get; }

        public IChannel SelectedChannel
        {
            get => _selectedChannel;
            set
            {
                _selectedChannel = value;
                RaisePropertyChanged(nameof(SelectedChannel));
            }
        }

        protected override void Dispose(bool disposing)
        {
            Config.Dispose();
            base.Dispose(disposing);
        }
    }
}
