using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A channel with automatic gain control.
    /// </summary>
    public interface IHaveAGC
    {
        CAutomaticGainControl AGC { get; }
    }
}
