using CommonUI.Controls;
using CommonUI.Helpers;
using CommonUI.Models;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Shapes;
using static CommonUI.Enumerations;

namespace CommonUI.Helpers
{
    /// <summary>
    /// This helper class is used to create shadow as an Adorner.
    /// </summary>
    public class DropShadowHelper
    {
        /// <summary>
        /// Create drop shadow at the specific position
        /// The position of the shadow is the top left corner
        /// </summary>
        /// <param name="toElement"> Parameter element is an Item Content of ItemContainerGenerator </param>
        /// <param name="position"> The top left position of the Shadow </param>
        public DropShadow CreateDropShadow(UIElement toElement, FrameworkElement shadow, Size size, Point position)
        {

            // Only MarginBound is filled here; other bounds keep their default values.
            ObjectBound shadowBound = new ObjectBound();
            shadowBound.MarginBound = new Rect(position, size);

            return CreateDropShadow(toElement, shadow, shadowBound);
        }

        /// <summary>
        /// Create a dashed drop shadow within the given bound
        /// </summary>
        /// <param name="toElement">Parameter element is an Item Content of ItemContainerGenerator</param>
        /// <param name="shadowBound">The bound of the Shadow</param>
        public DropShadow CreateDropShadow(UIElement toElement, ObjectBound shadowBound)
        {
            Rectangle shadow = new Rectangle();
            // A single entry gives equal dash and gap, measured in stroke thicknesses. At
            // thickness 1 that is 3 units on and 3 units off.
            shadow.StrokeDashArray = new DoubleCollection(new double[] { 3 });
            shadow.Stroke = FlowViewUIConstants.GHOSTED_COLOR;
            shadow.StrokeThickness = 1;
            return CreateDropShadow(toElement, shadow, shadowBound);
        }

        /// <summary>
        /// Create drop shadow within the given bound
        /// </summary>
        /// <param name="toElement"> Parameter element is an Item Content of ItemContainerGenerator </param>
        /// <param name="shadowBound"> The bound of the Shadow </param>
        public DropShadow CreateDropShadow(UIElement toElement, FrameworkElement shadow, ObjectBound shadowBound)
        {
            if (shadow == null)
            {
                throw new ArgumentNullException("shadow");
            }

            if (shadowBound == null)
            {
                throw new ArgumentNullException("shadowBound");
            }

            // The shadow always takes the MarginBound size, replacing any size already set on it.
            shadow.Width = shadowBound.MarginBound.Width;
            shadow.Height = shadowBound.MarginBound.Height;

            // toElement needs an adorner layer above it, for example from a Window's
            // AdornerDecorator. Without one this returns null and Add throws.
            AdornerLayer layer = AdornerLayer.GetAdornerLayer(toElement);
            DropShadow adorner = new DropShadow(shadow, toElement, shadowBound);
            layer.Add(adorner);

            return adorner;
        }

        /// <summary>
        /// This method sets the shadow of channel being moved to a position on the Scene depends its current position.
        /// The shadow will be set with top left corner at that position.
        /// </summary>
        /// <param name="position">the current position of the item being moved (copy process)</param>
        internal void MoveChannelDropShadow(DropShadow adorner, Point position, double ratio)
        {
            // Centers the shadow horizontally on the pointer using the body width and keeps the
            // top edge at the pointer. For a body width of 80 at (200, 50), the top left is (160,
            // 50).
            Point shadowPosition = new Point(position.X - adorner.ObjBound.BodyBound.Width / 2, position.Y);
            adorner.Move(shadowPosition, ratio);
        }

        /// <summary>
        /// This method sets the shadow at the given position.
        /// The shadow will be set with top left corner at that position.
        /// </summary>
        /// <param name="position">the current position of the item being moved (copy process)</param>
        internal void Move(DropShadow adorner, Point position, double ratio)
        {
            adorner.Move(position, ratio);
        }
    }
}
