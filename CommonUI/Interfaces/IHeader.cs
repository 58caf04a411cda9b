/*
 * List header contract with a name, expansion state and toggle event, location ID, input and group
 * flags, and membership checks against location IDs.
 */
using System.Collections.Generic;
using DmsProtocol_V1;

namespace CommonUI.Interfaces
{
    public interface IHeader
    {
        bool IsLastItem { get; set; }
        string Name { get; set; }
        bool IsExpanded { get; set; }
        CLocationID LocationID { get; }
        bool IsInput { get; }
        bool IsAGroup { get; }

        event System.EventHandler ExpansionToggleEvent;
        bool IsIntersecting(CLocationID memberLocation);
        IEnumerable<CLocationID> GetLocationIDs();
    }
}
