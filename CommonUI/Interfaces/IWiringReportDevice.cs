/*
 * Wiring report entry for one device, with its protocol props, its name, and observable lists of
 * input and output channels.
 */
using DmsProtocol_V1;
using System.Collections.ObjectModel;

namespace CommonUI.Interfaces
{
    public interface IWiringReportDevice
    {
        IBaseDeviceProps DeviceProps { get; set; }
        string Name { get; set; }
        ObservableCollection<IWiringReportChannelInfo> InputChannels { get; set; }
        ObservableCollection<IWiringReportChannelInfo> OutputChannels { get; set; }
    }
}
