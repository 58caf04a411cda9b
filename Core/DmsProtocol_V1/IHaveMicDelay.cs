using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A microphone with a delay.
    /// </summary>
    public interface IHaveMicDelay
    {
        CLocationID LocationID => (this as IChannel)?.LocationID;
        CLocationID RoomLocationID => (this as IChannel)?.RoomLocationID;
        CMicDelay MicDelay { get; }
    }
}
