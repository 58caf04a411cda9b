/*
 * Highlight contract for view models: it reports highlighted and dimmed state and whether
 * highlighting applies, and has methods to dim by an opacity level, highlight in a mode, or
 * unhighlight, with an optional force.
 */
using Common;
using static CommonUI.Enumerations;
using System.Windows;

namespace CommonUI.Interfaces
{
    public interface IFVHighlightViewModel
    {
        bool IsHighlight { get; }
        bool IsDimmed { get; }
        bool IsHighlightable();
        void Dimming(double opacityLevel);
        void Highlighting(EHighlightMode mode);
        void UnHighlighting(bool force);
        void UpdateHighlightMode(EHighlightMode mode);
    }
}
