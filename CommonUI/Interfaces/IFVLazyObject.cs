/*
 * Highlightable view object with an ID, model, bound and depth, whose visual is created and
 * disposed through explicit calls.
 */
using System.Windows;

namespace CommonUI.Interfaces
{
    public interface IFVLazyObject : IFVHighlightViewModel
    {
        string FVID { get; }
        IFVItem Model { get; }
        Rect Bound { get; }
        int Depth { get; set; }
        EFVObjectType FVObjectType { get; }
        void CreateVisual();
        void DisposeVisual();
    }
}
