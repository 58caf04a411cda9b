using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A beamforming microphone with its beam settings.
    /// </summary>
    public interface IHaveRBFConfig
    {
        byte BFMode { get; }
    }
}
