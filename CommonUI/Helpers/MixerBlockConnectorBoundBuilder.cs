using CommonUI.Controls;
using CommonUI.Models;
using System;
using System.Windows;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Provides methods for building mixer block connector bounds.
    /// </summary>
    public class MixerBlockConnectorBoundBuilder : DefaultBoundBuilder
    {

        /// <summary>
        /// Generates the object size.
        /// </summary>
        /// <param name="eDataType">The object type.</param>
        /// <param name="owner">The objects's owner.</param>
        /// <returns>The object size.</returns>
        protected override ObjectSize GenerateSize(EFVObjectType eDataType, FVNodeBase owner = null)
        {
            // Type and owner are ignored. The size is reset through Default before the body is
            // set. The 20x10 body must stay in step with GenerateMxbConnectorBound.
            ObjectSize size = default(ObjectSize);
            size.Default();
            size.BodySize = new Size(20, 10);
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
            // Only the small body is laid out. MarginBound adds ObjectSize.Margin around it.
            objBound.BodyBound = new Rect(point, objBound.ObjectSize.BodySize);
            objBound.Bound = Rect.Empty;
            objBound.Bound.Union(objBound.BodyBound);
            objBound.MarginBound = Rect.Inflate(objBound.Bound, ObjectSize.Margin);
        }
    }
}
