/*
 * Contract for objects that expose a single read-only location ID.
 */
using DmsProtocol_V1;

namespace CommonUI.Interfaces
{
    public interface IFVLocationIDAble
    {
        CLocationID LocationID { get; }
    }
}
