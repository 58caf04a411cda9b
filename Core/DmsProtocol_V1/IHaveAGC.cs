using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A channel with automatic gain control.
    /// </summary>
    public interface IHaveAGC
    {
        CLocationID LocationID => (this as IChannel)?.LocationID;
        CLocationID RoomLocationID => (this as IChannel)?.RoomLocationID;
        CAutomaticGainControl AGC { get; }
    }
}
