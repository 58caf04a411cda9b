using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A microphone with the power-amp adaptive mode.
    /// </summary>
    public interface IHaveRPowerAmpAdaptiveMode
    {
        byte PowerAmpAdaptiveModeEnable { get; }
    }
}
