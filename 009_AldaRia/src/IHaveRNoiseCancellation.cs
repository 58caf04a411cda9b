using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A channel with noise cancellation.
    /// </summary>
    public interface IHaveNoiseCancellation
    {
        CNoiseCancellation NoiseCancellation { get; }
    }
}
