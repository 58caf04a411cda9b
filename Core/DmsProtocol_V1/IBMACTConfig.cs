using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A ceiling beamforming microphone with its beam settings.
    /// </summary>
    public interface IBMACTConfig
    {
        byte CTBFMode { get; }
        byte MuteLedBlinkMode { get; }
        byte UnMuteLedBlinkMode { get; }
        byte MuteBrightness { get; }
        byte UnMuteBrightness { get; }
        byte MuteColor { get; }
        byte UnmuteColor { get; }
    }
}
