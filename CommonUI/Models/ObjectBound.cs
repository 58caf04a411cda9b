using System.Windows;

namespace CommonUI.Models
{
    /// <summary>
    /// Where the parts of a flow-view object lie on the canvas: the body, the connectors and
    /// contents on each side, their union (Bound) and that union grown by ObjectSize.Margin
    /// (MarginBound). The rectangles are fields so the bound builders can Offset and Union them
    /// in place.
    /// </summary>
    public class ObjectBound
    {
        public ObjectSize ObjectSize;

        public Rect BodyBound;
        public Rect LeftConnectorBound;
        public Rect LeftContentBound;
        public Rect LeftSideBound;
        public Rect RightConnectorBound;
        public Rect RightContentBound;
        public Rect RightSideBound;
        public Rect Bound;
        public Rect MarginBound;

        /// <summary>Offset the object was placed at when it was allocated.</summary>
        public Point FixedShiftDistance;

        /// <summary>Moves every part by the vector.</summary>
        public void Move(Vector shift)
        {
            BodyBound.Offset(shift);
            LeftConnectorBound.Offset(shift);
            LeftContentBound.Offset(shift);
            LeftSideBound.Offset(shift);
            RightConnectorBound.Offset(shift);
            RightContentBound.Offset(shift);
            RightSideBound.Offset(shift);
            Bound.Offset(shift);
            MarginBound.Offset(shift);
        }

        /// <summary>Moves the object so that its body's top-left corner is at the point.</summary>
        public void MoveBodyBound(Point bodyLocation)
        {
            Move(bodyLocation - BodyBound.TopLeft);
        }

        public void MoveBodyBound(double x, double y)
        {
            MoveBodyBound(new Point(x, y));
        }

        /// <summary>Moves the object so that the top-left corner of its whole bound is at the point.</summary>
        public void MoveBound(Point boundLocation)
        {
            Move(boundLocation - Bound.TopLeft);
        }
    }
}
