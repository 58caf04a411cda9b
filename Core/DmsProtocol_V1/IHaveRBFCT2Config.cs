using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A second-generation ceiling beamforming microphone with its beam settings.
    /// </summary>
    public interface IHaveRBFCT2Config
    {
        ushort CoveragePattern { get; }
        byte CoverageSize { get; }
    }
}
