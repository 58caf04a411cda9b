using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A microphone with a delay.
    /// </summary>
    public interface IHaveMicDelay
    {
        CMicDelay MicDelay { get; }
    }
}
