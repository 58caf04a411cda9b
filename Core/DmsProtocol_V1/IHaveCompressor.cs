using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A channel with a compressor.
    /// </summary>
    public interface IHaveCompressor
    {
        CCompressor Compressor { get; }
    }
}
