using CommonUI.Models;
using CommonUI.ViewModels;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Provides instances of bound builders depending on object types.
    /// </summary>
    public class BoundFactory
    {
        /// <summary>
        /// The builder used when no specific builder is registered.
        /// </summary>
        private readonly IBoundBuilder _DefaultBoundBuilder;
        /// <summary>
        /// Keys are boxed EFVObjectType values. Boxed enums compare by value, so lookups by type
        /// succeed, but a key of another type, such as an int with the same number, never matches.
        /// </summary>
        private readonly Dictionary<object, IBoundBuilder> _Builder;
        private static volatile BoundFactory _instance;
        private static volatile object _lock = new object();

        /// <summary>
        /// Gets the single instance of the BoundFactory.
        /// </summary>
        /// <returns>An instance of the BoundFactory.</returns>
        public static BoundFactory GetInstance()
        {
            // This is double-checked locking. The volatile field means a thread that skips the
            // lock still sees a fully built instance.
            if (_instance == null)
            {
                lock (_lock)
                {
                    if (_instance == null)
                    {
                        _instance = new BoundFactory();
                    }
                }
            }
            return _instance;
        }
        private BoundFactory()
        {
            this._DefaultBoundBuilder = new DefaultBoundBuilder();
            this._Builder = new Dictionary<object, IBoundBuilder>();
            // The dictionary is filled only here and is only read afterwards. Unlisted types,
            // channels among them, use the default builder.
            this._Builder.Add(EFVObjectType.GatingGroup, new GatingGroupBoundBuilder());
            this._Builder.Add(EFVObjectType.Group, new GroupBoundBuilder());
            this._Builder.Add(EFVObjectType.VirtualReference, new CustomReferenceBoundBuilder());
            this._Builder.Add(EFVObjectType.ComponentBox, new BoundaryBoxBoundBuilder());
            this._Builder.Add(EFVObjectType.MixerBlock, new MixerBlockBoundBuilder());
            this._Builder.Add(EFVObjectType.MixerBlockConnector, new MixerBlockConnectorBoundBuilder());
        }
        /// <summary>
        /// Gets a Bound builder for an object.
        /// </summary>
        /// <param name="param">Contains the object type.</param>
        /// <returns>A Bound builder for an object.</returns>
        public IBoundBuilder Builder(object param)
        {
            // A null or unregistered key falls back to the default builder.
            if (param != null)
            {
                _Builder.TryGetValue(param, out IBoundBuilder boundBuilder);
                if (boundBuilder != null)
                    return boundBuilder;
            }
            return _DefaultBoundBuilder;
        }
        /// <summary>
        /// Builds an object's bound.
        /// </summary>
        /// <param name="param">Contains the object type and the object's owner parameters.</param>
        /// <returns>The object's bound.</returns>
        public static ObjectBound Build(params object[] param)
        {
            // param[0] picks the builder, and the whole array is passed on, so the builder sees
            // the type at [0] and the owner at [1]. An empty array throws
            // IndexOutOfRangeException.
            return GetInstance().Builder(param[0]).Build(param);
        }

        /// <summary>
        /// Generates a Mxb Connector's bound.
        /// </summary>
        /// <param name="position">Contains the Mxb Connector's position.</param>
        /// <returns>A Mxb Connector's bound.</returns>
        internal static ObjectBound GenerateMxbConnectorBound(Point position)
        {
            // Only the body, Bound and MarginBound are set. The 20x10 size must match
            // MixerBlockConnectorBoundBuilder.
            ObjectBound objbound = new ObjectBound();
            objbound.ObjectSize = new ObjectSize { BodySize = new Size(20, 10) };
            objbound.BodyBound = new Rect(position, objbound.ObjectSize.BodySize);
            objbound.Bound = Rect.Empty;
            objbound.Bound.Union(objbound.BodyBound);
            objbound.MarginBound = Rect.Inflate(objbound.Bound, ObjectSize.Margin);
            return objbound;
        }

        /// <summary>
        /// Calculates a Mixer Block's bound.
        /// </summary>
        /// <param name="resourceChannels">Contains all Mixer Block's children.</param>
        /// <param name="basePosition">Contains the Mixer Block's position.</param>
        /// <param name="objMargin">Contains the object's margin on the canvas.</param>
        /// <returns>A Mixer Block's bound.</returns>
        internal static ObjectBound CalculateRemovingChannelBound(IEnumerable<FVNodeBaseVM> resourceChannels,
            Point basePosition, double objMargin)
        {
            // Every rect starts Empty so that the first channel's rects are adopted by the first
            // Union.
            ObjectBound bound = new ObjectBound();
            bound.Bound = Rect.Empty;
            bound.BodyBound = Rect.Empty;
            bound.LeftSideBound = Rect.Empty;
            bound.RightSideBound = Rect.Empty;
            bound.LeftConnectorBound = Rect.Empty;
            bound.RightConnectorBound = Rect.Empty;
            bound.LeftContentBound = Rect.Empty;
            bound.RightContentBound = Rect.Empty;
            foreach (var res in resourceChannels)
            {
                // The bound is built from the type alone, so it has default sizes with no owner
                // state. The real content sizes are taken from the skeleton below.
                var objBound = BoundFactory.Build(res.FVObjectType);
                objBound.MoveBound(basePosition);
                bound.BodyBound.Union(objBound.BodyBound);
                bound.LeftConnectorBound.Union(objBound.LeftConnectorBound);
                bound.RightConnectorBound.Union(objBound.RightConnectorBound);

                // Left content is right-aligned to the built rect. Example: with a 105-wide built
                // rect at x 0 and an 80-wide skeleton, the rect shifts 25 right to span 25 to 105.
                var leftcontent = new Rect(objBound.LeftContentBound.TopLeft, res.Model.Skeleton.LeftContentBound.Size);
                leftcontent.Offset(objBound.LeftContentBound.TopRight - leftcontent.TopRight);
                bound.LeftContentBound.Union(leftcontent);

                // Right content keeps the built rect's top-left, so it stays left-aligned.
                var rightcontent = new Rect(objBound.RightContentBound.TopLeft, res.Model.Skeleton.RightContentBound.Size);
                bound.RightContentBound.Union(rightcontent);

                // Channels stack downward by their margin height plus objMargin. basePosition is a
                // Point passed by value, so the caller's point is unchanged.
                basePosition.Y += objBound.MarginBound.Height + objMargin;
            }
            bound.LeftSideBound.Union(bound.LeftConnectorBound);
            bound.LeftSideBound.Union(bound.LeftContentBound);
            bound.RightSideBound.Union(bound.RightConnectorBound);
            bound.RightSideBound.Union(bound.RightContentBound);
            bound.Bound.Union(bound.BodyBound);
            bound.Bound.Union(bound.LeftSideBound);
            bound.Bound.Union(bound.RightSideBound);
            // Zero inflation makes MarginBound equal to Bound. With no channels, Bound stays Empty
            // and Rect.Inflate throws InvalidOperationException.
            bound.MarginBound = Rect.Inflate(bound.Bound, 0, 0);

            return bound;
        }
    }

}
