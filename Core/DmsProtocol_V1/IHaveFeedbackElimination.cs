using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A block with feedback elimination.
    /// </summary>
    public interface IHaveFeedbackElimination
    {
        CFeedbackElimination FeedbackElimination { get; }
    }
}
