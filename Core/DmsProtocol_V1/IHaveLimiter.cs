using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A channel with a limiter.
    /// </summary>
    public interface IHaveLimiter
    {
        CLimiter Limiter { get; }
    }
}
