/*
 * Lays out the rectangles of a canvas node by default and serves as the base that other builders
 * override one step of. Build gets sizes from GenerateSize using the object type and optional
 * owner, adjusts them for channel owners, and hands them to CalculateBound. CalculateBound places
 * the body at an origin, arranges connectors and content around it, then derives the union and
 * margin rectangles. Build relies on sizes being generated before layout, so overrides of either
 * step must keep that order.
 */
using CommonUI.Controls;
using CommonUI.Models;
using System;
using System.Collections.Concurrent;
using System.Windows;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Provides the default implementation for bound builders.
    /// </summary>
    public class DefaultBoundBuilder : IBoundBuilder
    {
        /// <summary>
        /// The object size cache.
        /// </summary>
        protected ConcurrentDictionary<EFVObjectType, ObjectSize> _objSizeCache = new ConcurrentDictionary<EFVObjectType, ObjectSize>();
        /// <summary>
        /// Builds the object bound.
        /// </summary>
        /// <param name="param">Containes the object type and the object's owner parameters.</param>
        /// <returns>The object bound.</returns>
        public virtual ObjectBound Build(params object[] param)
        {
            ObjectBound objbound = new ObjectBound();
            // param[0] must be an EFVObjectType and, when present, param[1] an FVNodeBase, or the
            // casts throw. Further elements are ignored.
            objbound.ObjectSize =  param.Length > 1 ? this.GenerateSize((EFVObjectType)param[0], (FVNodeBase)param[1]) : this.GenerateSize((EFVObjectType)param[0]);
            Point originalBodyPoint = new Point();
            // These channel adjustments run after GenerateSize, so they override its sizes. A
            // line-input channel gets a zero left content size. A channel with a Skeleton keeps
            // its existing body location, so a rebuilt bound stays in place on the canvas;
            // otherwise the origin stays (0,0).
            if (param.Length > 1 && param[1] is FVChannelModel channel)
            {
                if (channel.LineInput)
                    objbound.ObjectSize.LeftContentSize = new Size();
                if (channel.Skeleton != null)
                    originalBodyPoint = channel.Skeleton.BodyBound.Location; 

            }
            this.CalculateBound(objbound, originalBodyPoint);
            return objbound;
        }
        /// <summary>
        /// Calculates the bound for an object.
        /// </summary>
        /// <param name="objBound">The object bound.</param>
        /// <param name="point">The original body point.</param>
        protected virtual void CalculateBound(ObjectBound objBound, Point point = new Point())
        {
            if (objBound == null)
                throw new ArgumentNullException(nameof(objBound));
            // Every other part is placed relative to the body, so BodyBound must be set first.
            objBound.BodyBound = new Rect(point, objBound.ObjectSize.BodySize);

            objBound.LeftContentBound = new Rect(objBound.ObjectSize.LeftContentSize);
            objBound.LeftContentBound.Offset(objBound.BodyBound.TopLeft.X, objBound.BodyBound.Bottom);

            objBound.LeftConnectorBound = new Rect(objBound.ObjectSize.LeftConnectorSize);
            // The left connector sits outside the body's left edge, top-aligned. Example: origin
            // (50,20), body 200x30 and connector 14x30 give a connector at (36,20,14,30).
            objBound.LeftConnectorBound.Offset(objBound.BodyBound.TopLeft.X - objBound.ObjectSize.LeftConnectorSize.Width, objBound.BodyBound.TopLeft.Y);

            var leftSizeBound = Rect.Empty;
            leftSizeBound.Union(objBound.LeftConnectorBound);
            leftSizeBound.Union(objBound.LeftContentBound);
            objBound.LeftSideBound = leftSizeBound;

            objBound.RightContentBound = new Rect(objBound.ObjectSize.RightContentSize);
            // Right content starts at the same point as the left content, the body's bottom-left
            // corner.
            objBound.RightContentBound.Offset(objBound.BodyBound.Left, objBound.BodyBound.Bottom);

            objBound.RightConnectorBound = new Rect(objBound.ObjectSize.RightConnectorSize);
            // The right connector starts at the body's right edge, top-aligned; in the example it
            // is (250,20,14,30).
            objBound.RightConnectorBound.Offset(objBound.BodyBound.TopRight.X, objBound.BodyBound.TopRight.Y);

            objBound.RightSideBound = Rect.Empty;
            objBound.RightSideBound.Union(objBound.RightContentBound);
            objBound.RightSideBound.Union(objBound.RightConnectorBound);

            // Starting from Rect.Empty makes the first Union take the body as is. In the example
            // with zero content sizes the result is (36,20,228,30).
            objBound.Bound = Rect.Empty;
            objBound.Bound.Union(objBound.BodyBound);
            objBound.Bound.Union(objBound.LeftSideBound);
            objBound.Bound.Union(objBound.RightSideBound);

            objBound.MarginBound = Rect.Inflate(objBound.Bound, ObjectSize.Margin);
        }

        /// <summary>
        ///  Generates the object size.
        /// </summary>
        /// <param name="objectType">The object type.</param>
        /// <param name="owner">The objects's owner.</param>
        /// <returns>The object size.</returns>
        protected virtual ObjectSize GenerateSize(EFVObjectType objectType, FVNodeBase owner = null)
        {
            var size = new ObjectSize(objectType);
            // Connectors are 14x30 only for types whose ObjectSize flags ask for them.
            if (size.HasInputConnector)
                size.LeftConnectorSize = new Size(+14, 30);
            if (size.HasOutputConnector)
                size.RightConnectorSize = new Size(+14, 30);
            if (size.HasLeftContent)
            {
                Size leftContentSize = new Size();
                // For types supporting gating groups or mic references, the height increment is 8,
                // or 30 when a channel or group owner has its left content expanded. Other owners,
                // including null, keep 8.
                if (size.SupportGatingGroup || size.SupportMicReference)
                {
                    double increaseValue = 8;
                    if (owner is FVChannelModel FVChannel)
                    {
                        if (FVChannel.IsLeftContentExpanded)
                            increaseValue += (22);
                    }
                    else if (owner is FVGroupModel FVGroup)
                    {
                        if (FVGroup.IsLeftContentExpanded)
                            increaseValue += (22);
                    }
                    leftContentSize = leftContentSize.Increase(100, increaseValue);

                }
                // Every type with left content gets this second increase, whether or not the first
                // one applied.
                leftContentSize = leftContentSize.Increase(5, 2);
                size.LeftContentSize = leftContentSize;
            }
            else if (size.HasRightContent)
            {
                // Right content is sized only for types without left content: 100 wide and 8 high,
                // or 40 high when a channel owner has its right content expanded.
                double increaseValue = 8;
                if (owner is FVChannelModel FVChannel)
                {
                    if (FVChannel.IsRightContentExpanded)
                        increaseValue += (32);
                }
                size.RightContentSize = new Size(100, increaseValue);
            }
            size.BodySize = new Size(200, 30);

            return size;
        }
    }
}
