using System.Windows;

namespace CommonUI.Interfaces
{
    /// <summary>
    /// Where a flow-view item sits: X/Y of the node, its location on the canvas and the location
    /// of its body as stored in the design data.
    /// </summary>
    public interface IFVNodeLocation
    {
        double X { get; }

        double Y { get; }

        Point CanvasLocation { get; }

        Point DataLocation { get; }
    }
}
