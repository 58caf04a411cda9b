using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A basic microphone channel.
    /// </summary>
    public interface IRBasicMicrophone
    {
    }
}
