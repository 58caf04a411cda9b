using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A ceiling beamforming microphone with its beam settings.
    /// </summary>
    public interface IHaveRBFCTConfig
    {
        byte CTBFMode { get; }
    }
}
