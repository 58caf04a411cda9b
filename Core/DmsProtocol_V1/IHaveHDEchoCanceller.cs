/*
 * Exposes a microphone's HD echo canceller settings and its ERL and ERLE meters; unlike IHaveGate,
 * the implementer must supply both location ids itself.
 */
using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A microphone with the HD echo canceller.
    /// </summary>
    public interface IHaveHDEchoCanceller
    {
        CLocationID LocationID { get; }
        CLocationID RoomLocationID { get; }
        byte HDEchoCancelEnable { get; }
        byte HDEchoCancelMode { get; }
        byte NonLinearProcessing { get; }
        short RefGain { get; }
        CMeter ERLMeter { get; }
        CMeter ERLEMeter { get; }
    }
}
