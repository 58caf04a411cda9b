using System.ComponentModel;

namespace DmsProtocol_V1
{
    /// <summary>
    /// The beamforming microphone a Kanab unit carries: its beam mode, LED brightness and the
    /// position of its PoE switch.
    /// </summary>
    public interface IHaveCTKBeamForm2DeviceProps : INotifyPropertyChanged
    {
        CLocationID LocationID { get; }
        byte CTBFMode { get; }
        byte MuteBrightness { get; }
        byte UnMuteBrightness { get; }
        byte PoeSwitchPosition { get; }
    }
}
