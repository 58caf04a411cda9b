/*
 * Exposes a channel's gate and gate presence; both location ids default to the IChannel values and
 * are null for a non-channel implementer.
 */
using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A channel with a gate.
    /// </summary>
    public interface IHaveGate
    {
        CLocationID LocationID => (this as IChannel)?.LocationID;
        CLocationID RoomLocationID => (this as IChannel)?.RoomLocationID;
        CGate Gate { get; }
        CGatePresence GatePresence { get; }
    }
}
