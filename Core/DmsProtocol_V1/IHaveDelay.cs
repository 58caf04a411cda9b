using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A channel with a delay.
    /// </summary>
    public interface IHaveDelay
    {
        CDelay Delay { get; }
    }
}
