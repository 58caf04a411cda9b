/*
 * Contract for objects that expose a read-only room location ID.
 */
using DmsProtocol_V1;

namespace CommonUI.Interfaces
{
    public interface IFVIDAble
    {
        CLocationID RoomLocationID { get; }
    }    
}
