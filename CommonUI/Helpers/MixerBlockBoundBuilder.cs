using CommonUI.Controls;
using CommonUI.Models;
using DmsProtocol_V1;
using System;
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Provides methods for building mixer block bounds.
    /// </summary>
    public class MixerBlockBoundBuilder : DefaultBoundBuilder
    {
        /// <summary>
        /// Updates the Mixer Block size after dragging the side resizer (horizontal).
        /// </summary>
        /// <param name="objBound">The object bound.</param>
        /// <param name="bodyNewHeight">The new block's height.</param>
        /// <param name="bodyNewWidth">The new block's width.</param>
        public void UpdateMixerBlockSize(ObjectBound objBound, double bodyNewHeight, double bodyNewWidth)
        {
            if (objBound == null)
                throw new ArgumentNullException(nameof(objBound));
            // As with boundary boxes, height is passed before width and the top-left corner stays
            // anchored.
            objBound.ObjectSize.BodySize = new Size(bodyNewWidth, bodyNewHeight);
            this.CalculateBound(objBound, objBound.BodyBound.TopLeft);
        }
        /// <summary>
        /// Builds the Mixer Block object bound.
        /// </summary>
        /// <param name="param">Containes the object type and the object's owner parameters.</param>
        /// <returns>The Mixer Block object bound.</returns>
        public override ObjectBound Build(params object[] param)
        {
            ObjectBound objbound = new ObjectBound();
            // param[1] must be an FVMixerBlockModel, or the cast throws. Unlike the default
            // builder, there is no line-input handling here.
            objbound.ObjectSize = param.Length >= 2 ? this.GenerateSize((EFVObjectType)param[0], (FVMixerBlockModel)param[1]) : this.GenerateSize((EFVObjectType)param[0]);
            var originalBodyPoint = new Point();
            if (param.Length >= 2)
            {
                // The skeleton's origin keeps a rebuilt block in place. Without a skeleton, the
                // block starts at (0,0).
                if (((FVMixerBlockModel)param[1]).Skeleton != null)
                    originalBodyPoint = ((FVMixerBlockModel)param[1]).Skeleton.BodyBound.Location;
            }

            this.CalculateBound(objbound, originalBodyPoint);
            return objbound;
        }

        /// <summary>
        /// Generates the object size.
        /// </summary>
        /// <param name="eDataType">The object type.</param>
        /// <param name="owner">The objects's owner.</param>
        /// <returns>The object size.</returns>
        protected override ObjectSize GenerateSize(EFVObjectType eDataType, FVNodeBase owner = null)
        {
            ObjectSize mixerSize;
            mixerSize = new ObjectSize(eDataType);
            mixerSize.BodySize = new Size(200, 100);
            // The height comes from the first FVDimensions entry, but only when the ref node is a
            // CMixerBlock with at least one entry. Otherwise it stays 100. The width is always
            // 200.
            if (owner is FVMixerBlockModel mxbmodel && mxbmodel.RefNode is CMixerBlock mxbblock && mxbblock.FVDimensions.Length != 0)
            {
                mixerSize.BodySize = new Size(200, (double)mxbblock.FVDimensions[0].Height);
            }

            return mixerSize;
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
            // Only the body counts here. A mixer block has no connectors or side content of its
            // own.
            objBound.BodyBound = new Rect(point, objBound.ObjectSize.BodySize);
            objBound.Bound = Rect.Empty;
            objBound.Bound.Union(objBound.BodyBound);
            objBound.MarginBound = Rect.Inflate(objBound.Bound, ObjectSize.Margin);
        }
    }
}
