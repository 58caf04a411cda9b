using CommonUI.Controls;
using CommonUI.Models;
using System;
using System.Windows;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Provides methods for building gating group bounds.
    /// </summary>
    public class GatingGroupBoundBuilder : DefaultBoundBuilder
    {
        /// <summary>
        /// Generates the object size.
        /// </summary>
        /// <param name="eDataType">The object type.</param>
        /// <param name="owner">The objects's owner.</param>
        /// <returns>The object size.</returns>
        protected override ObjectSize GenerateSize(EFVObjectType eDataType, FVNodeBase owner = null)
        {
            // The body is a fixed 120x120. Type and owner are ignored, and a gating group gets no
            // connectors or side content.
            var size = new ObjectSize(eDataType);
            size.BodySize = new Size(120, 120);
            return size;
        }

      
        /// <summary>
        /// Calculates the bound for an object.
        /// </summary>
        /// <param name="objBound">The object bound.</param>
        /// <param name="point">The original body point.</param>
        protected override void CalculateBound(ObjectBound objBound, Point point = new Point())
        {
            if (objBound == null)
                throw new ArgumentNullException(nameof(objBound));
            // Only BodyBound, Bound and MarginBound are set. The side and connector rects carry no
            // meaning for a gating group.
            objBound.BodyBound = new Rect(point, objBound.ObjectSize.BodySize);
            objBound.Bound = Rect.Empty;
            objBound.Bound.Union(objBound.BodyBound);
            objBound.MarginBound = Rect.Inflate(objBound.Bound, ObjectSize.Margin);
        }
    }
}
