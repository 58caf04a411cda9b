using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A microphone with an echo canceller.
    /// </summary>
    public interface IHaveEchoCanceller
    {
        byte EchoCancelEnable { get; }
        byte NonLinearProcessing { get; }
        CMeter ERLMeter { get; }
        CMeter ERLEMeter { get; }
    }
}
