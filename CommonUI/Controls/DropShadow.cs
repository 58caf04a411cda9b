using CommonUI.Models;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace CommonUI.Controls
{
    /// <summary>
    /// Ghost outline drawn over the canvas where an object would land while it is dragged or
    /// allocated. The shadow element lies at the object's MarginBound, in the coordinates of the
    /// adorned canvas; Move shifts the object's bound and the outline follows.
    /// </summary>
    public class DropShadow : Adorner, IDisposable
    {
        private readonly FrameworkElement _shadow;

        public DropShadow(FrameworkElement shadow, UIElement adornedElement, ObjectBound objBound) : base(adornedElement)
        {
            _shadow = shadow;
            ObjBound = objBound;
            IsHitTestVisible = false;
            AddVisualChild(_shadow);
        }

        /// <summary>Where the object of the shadow would lie.</summary>
        public ObjectBound ObjBound { get; }

        public ObjectBound Bound => ObjBound;

        /// <summary>
        /// Puts the object's body at the position (canvas coordinates). The canvas zoom ratio is
        /// applied by the adorner layer, which follows the canvas transform.
        /// </summary>
        public void Move(Point position, double ratio)
        {
            ObjBound.MoveBodyBound(position);
            InvalidateArrange();
        }

        protected override int VisualChildrenCount => 1;

        protected override Visual GetVisualChild(int index) => _shadow;

        protected override Size MeasureOverride(Size constraint)
        {
            _shadow.Measure(constraint);
            return AdornedElement.RenderSize;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            _shadow.Arrange(ObjBound.MarginBound);
            return finalSize;
        }

        /// <summary>Takes the shadow off the canvas.</summary>
        public void Dispose()
        {
            AdornerLayer.GetAdornerLayer(AdornedElement)?.Remove(this);
        }
    }
}
