using CommonUI.Controls;
using CommonUI.Models;
using System;
using System.Windows;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Provides methods for building boundary box bounds.
    /// </summary>
    public class BoundaryBoxBoundBuilder : DefaultBoundBuilder
    {

        /// <summary>
        /// Updates the boundary box size after dragging the top resizer (vertical) and side resizer (horizontal).
        /// </summary>
        /// <param name="objBound">The object bound.</param>
        /// <param name="bodyNewHeight">The new boundary box's height.</param>
        /// <param name="bodyNewWidth">The new boundary box's width.</param>
        public void UpdateBoundaryBoxSize(ObjectBound objBound, double bodyNewHeight, double bodyNewWidth)
        {
            if (objBound == null)
                throw new ArgumentNullException(nameof(objBound));
            // Height comes first among the arguments, but Size takes width first. Recomputing from
            // the current top-left keeps that corner fixed, so resizing moves only the right and
            // bottom edges.
            objBound.ObjectSize.BodySize = new Size(bodyNewWidth, bodyNewHeight);
            this.CalculateBound(objBound, objBound.BodyBound.TopLeft);
        }
        /// <summary>
        /// Generates the object size.
        /// </summary>
        /// <param name="eDataType">The object type.</param>
        /// <param name="owner">The objects's owner.</param>
        /// <returns>The object size.</returns>
        protected override ObjectSize GenerateSize(EFVObjectType eDataType, FVNodeBase owner = null)
        {
            // 200x200 is only the starting size. Resizes go through UpdateBoundaryBoxSize, which
            // skips GenerateSize, so this default never overrides a dragged size.
            var size = new ObjectSize(eDataType);
            size.BodySize = new Size(200, 200);
            return size;
        }
        /// <summary>
        /// Calculates the bound for an object.
        /// </summary>
        /// <param name="objBound">The object bound.</param>
        /// <param name="point">The original body point.</param>
        protected override void CalculateBound(ObjectBound objBound, Point point = default(Point))
        {
            if (objBound == null)
                throw new ArgumentNullException(nameof(objBound));
            // Only the body counts here. The box has no connectors or side content.
            objBound.BodyBound = new Rect(point, objBound.ObjectSize.BodySize);
            objBound.Bound = Rect.Empty;
            objBound.Bound.Union(objBound.BodyBound);
            objBound.MarginBound = Rect.Inflate(objBound.Bound, ObjectSize.Margin);
        }
    }
}
