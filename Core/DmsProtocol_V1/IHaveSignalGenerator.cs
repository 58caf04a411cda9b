using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A channel with a signal generator.
    /// </summary>
    public interface IHaveSignalGenerator
    {
        CSignalGenerator SignalGenerator { get; }
    }
}
