/*
 * Exposes a channel's noise cancellation block; the location ids default to the IChannel values
 * and are null when the implementer is no IChannel.
 */
using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A channel with noise cancellation.
    /// </summary>
    public interface IHaveNoiseCancellation
    {
        CLocationID LocationID => (this as IChannel)?.LocationID;
        CLocationID RoomLocationID => (this as IChannel)?.RoomLocationID;
        CNoiseCancellation NoiseCancellation { get; }
    }
}
