using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A microphone that names its source channel.
    /// </summary>
    public interface IHaveRChannelSourceID
    {
        uint ChannelSourceID { get; }
    }
}
