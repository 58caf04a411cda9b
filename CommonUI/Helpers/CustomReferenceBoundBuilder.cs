using CommonUI.Controls;
using CommonUI.Models;
using System;
using System.Windows;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Provides methods for building custom reference bounds.
    /// </summary>
    public class CustomReferenceBoundBuilder : DefaultBoundBuilder
    {
       
        /// <summary>
        /// Generates the object size.
        /// </summary>
        /// <param name="eDataType">The object type.</param>
        /// <param name="owner">The objects's owner.</param>
        /// <returns>The object size.</returns>
        protected override ObjectSize GenerateSize(EFVObjectType eDataType, FVNodeBase owner = null)
        {
            // The body is a fixed 160x30 and the owner is ignored, so references never get
            // connectors or side content.
            var size = new ObjectSize(eDataType);
            size.BodySize = new Size(160, 30);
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
            // Only the body counts here. MarginBound is the body grown by ObjectSize.Margin on
            // each side.
            objBound.BodyBound = new Rect(point, objBound.ObjectSize.BodySize);
            objBound.Bound = Rect.Empty;
            objBound.Bound.Union(objBound.BodyBound);
            objBound.MarginBound = Rect.Inflate(objBound.Bound, ObjectSize.Margin);
        }
    }
}
