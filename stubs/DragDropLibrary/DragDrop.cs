// Stand-in for DragDropLibrary (not served): the drag source / drop target contracts that the
// device list and the log viewer tabs implement (IDragSource, IDropTarget, IDragInfo, IDropInfo)
// and the insertion adorner a drop target asks for through DropTargetAdorners.Insert.
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace DragDropLibrary
{
    public interface IDragInfo
    {
        /// <summary>The dragged item.</summary>
        object Data { get; }

        /// <summary>Index of the dragged item in its source list.</summary>
        int SourceIndex { get; }
    }

    public interface IDropInfo
    {
        /// <summary>The dragged item.</summary>
        object Data { get; }

        IDragInfo DragInfo { get; }

        /// <summary>The item under the mouse, or null.</summary>
        object TargetItem { get; }

        /// <summary>The control that gets the drop.</summary>
        UIElement VisualTarget { get; }

        /// <summary>Index in the target list where the item would be inserted.</summary>
        int InsertIndex { get; }

        /// <summary>InsertIndex counted in the unfiltered source collection.</summary>
        int UnfilteredInsertIndex { get; }

        /// <summary>Effects the target allows; set in DragOver.</summary>
        DragDropEffects Effects { get; set; }

        /// <summary>Adorner type shown over the target; set in DragOver.</summary>
        Type DropTargetAdorner { get; set; }
    }

    public interface IDropTarget
    {
        void DragOver(IDropInfo dropInfo);

        void Drop(IDropInfo dropInfo);
    }

    public interface IDragSource
    {
        bool CanStartDrag(IDragInfo dragInfo);

        void StartDrag(IDragInfo dragInfo);

        void Dropped(IDropInfo dropInfo);

        void DragDropOperationFinished(DragDropEffects operationResult, IDragInfo dragInfo);
    }

    public static class DropTargetAdorners
    {
        public static Type Insert => typeof(DropTargetInsertionAdorner);
    }

    /// <summary>Draws a line along the top edge of the adorned item: the item is inserted before it.</summary>
    public class DropTargetInsertionAdorner : Adorner
    {
        public DropTargetInsertionAdorner(UIElement adornedElement) : base(adornedElement)
        {
            IsHitTestVisible = false;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            var pen = new Pen(Brushes.Gray, 2);
            drawingContext.DrawLine(pen, new Point(0, 0), new Point(AdornedElement.RenderSize.Width, 0));
        }
    }
}
