using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A beamforming microphone with its beam settings.
    /// </summary>
    public interface IBMA2Config : INotifyPropertyChanged
    {
        /// <summary>The zones of the beams (those of the microphone's IBMAZones).</summary>
        System.Collections.Generic.IList<CBFZone> BFZones => (this as IBMAZones)?.BFZones;
        byte BFMode { get; }
        byte LedBlinkMode { get; }
        short BeamConfiguration { get; }
        string MuteOffCommand { get; }
        string MuteOnCommand { get; }
    }
}
