using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A microphone with the power-amp adaptive mode.
    /// </summary>
    public interface IHavePAAdaptiveModeEnable
    {
        byte PowerAmpAdaptiveModeEnable { get; }
        /// <summary>Whether the power-amp adaptive mode is on.</summary>
        bool PAAdaptiveModeEnable => PowerAmpAdaptiveModeEnable != 0;
    }
}
