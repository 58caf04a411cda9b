using System.ComponentModel;

namespace DmsProtocol_V1
{
    /// <summary>
    /// The BMA2 microphone a Kanab unit carries: its beam mode, mute LED mode and zones.
    /// </summary>
    public interface IHaveKBMA2DeviceProps : INotifyPropertyChanged
    {
        CLocationID LocationID { get; }
        byte BFMode { get; }
        byte LedBlinkMode { get; }
        CBFZone[] BFZone { get; }
        System.Collections.Generic.IList<CBFZone> BFZones => BFZone;
    }
}
