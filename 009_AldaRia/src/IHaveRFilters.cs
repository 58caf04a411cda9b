using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A channel with a filter bank.
    /// </summary>
    public interface IHaveFilters
    {
        CFilter[] Filter { get; }
        CFilter GetFilter(uint index);
        bool SetFilter(uint index, CFilter obj);
    }
}
