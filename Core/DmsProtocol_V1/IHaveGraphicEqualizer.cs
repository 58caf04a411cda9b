using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A channel with a graphic equalizer.
    /// </summary>
    public interface IHaveGraphicEqualizer
    {
        CGraphicEqualizer GraphicEqualizer { get; }
    }
}
