using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A channel with a gate.
    /// </summary>
    public interface IHaveGate
    {
        CGate Gate { get; }
        CGatePresence GatePresence { get; }
    }
}
