using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A standard microphone channel.
    /// </summary>
    public interface IRStandardMicrophone
    {
    }
}
