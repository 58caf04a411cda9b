using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A channel with a filter bank.
    /// </summary>
    public interface IHaveFilters
    {
        CLocationID LocationID => (this as IChannel)?.LocationID;
        CLocationID RoomLocationID => (this as IChannel)?.RoomLocationID;
        string Name => (this as IChannel)?.Name;
        CFilter[] Filter { get; }
        /// <summary>The filters as a list (the same filter objects as Filter).</summary>
        System.Collections.Generic.IList<CFilter> Filters => Filter;
        CFilter GetFilter(uint index);
        bool SetFilter(uint index, CFilter obj);
    }
}
