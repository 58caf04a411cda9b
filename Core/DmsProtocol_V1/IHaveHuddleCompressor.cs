using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A block with the huddle compressor.
    /// </summary>
    public interface IHaveHuddleCompressor
    {
        CHuddleCompressor HuddleCompressor { get; }
    }
}
