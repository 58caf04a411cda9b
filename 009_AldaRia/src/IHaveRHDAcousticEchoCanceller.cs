using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A microphone with the HD echo canceller.
    /// </summary>
    public interface IHaveRHDAcousticEchoCanceller
    {
        byte HDEchoCancelEnable { get; }
        byte HDEchoCancelMode { get; }
        CMeter ERLMeter { get; }
        CMeter ERLEMeter { get; }
    }
}
