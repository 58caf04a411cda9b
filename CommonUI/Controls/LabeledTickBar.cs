/*
 * Tick bar that labels its ticks with numbers when it is placed to the right of a vertical track.
 * Each label shows Minimum plus TickFrequency times the tick index. It sits at that index scaled
 * over the control's height, corrected for the thumb of the templated parent's track. Explicit
 * Ticks supply the indexes when any are set; otherwise every step from Minimum to Maximum is
 * labelled.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace CommonUI.Controls
{
    public class LabeledTickBar : TickBar
    {
        /// <summary>
        /// The default is a grey brush, and that one instance is shared by every LabeledTickBar
        /// that does not set its own.
        /// </summary>
        public static DependencyProperty DisabledForegroundProperty = DependencyProperty.Register("DisabledForeground", typeof(Brush), typeof(LabeledTickBar),
           new PropertyMetadata(new SolidColorBrush(Color.FromRgb(179, 179, 179))));

        [Category("Common Properties")]
        public Brush DisabledForeground
        {
            get { return (Brush)GetValue(DisabledForegroundProperty); }
            set { SetValue(DisabledForegroundProperty, value); }
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            if (drawingContext == null)
            {
                throw new ArgumentNullException("drawingContext");
            }

            base.OnRender(drawingContext);

            switch (Placement)
            {
                case TickBarPlacement.Right:
                    // Only the height of this size feeds the scale and label positions.
                    Size size = new Size(ActualWidth, ActualHeight);
                    double thumbCenter = 0;
                    // Calculate Ticks
                    if (TemplatedParent != null)
                    {
                        // When the thumb is found, the height shrinks by the thumb height and each
                        // label shifts by half of it, so labels line up with the thumb's centre
                        // rather than the track's ends.
                        Track track = FindName("PART_Track") as Track;
                        Thumb thumb = null;
                        if (track != null)
                            thumb = track.FindName("Thumb") as Thumb;
                        if (thumb != null)
                        {
                            size.Height -= thumb.ActualHeight;
                            thumbCenter = thumb.ActualHeight / 2;
                        }
                    }
                    // Example: Minimum 0, Maximum 100, TickFrequency 20 gives 100/20+1 = 6,
                    // reduced to 5 since label 120 would pass Maximum; the loop then labels 0, 20, ..., 100.
                    int iTicks = (int)((Maximum - Minimum) / TickFrequency) + 1;
                    // This test compares the label value itself with Maximum, which matters when
                    // Minimum is not zero. Example: Minimum 5, Maximum 15 and TickFrequency 5 give
                    // 10/5+1 = 3; 5+15 = 20 > 15 drops it to 2, so the labels are 5, 10 and 15.
                    if (Minimum + TickFrequency * iTicks > Maximum)
                        iTicks--;
                    // Pixels per index step; with a height of 200 and the example above,
                    // 200*20/100 = 40.
                    double scale = size.Height * TickFrequency / (Maximum - Minimum);
                    FormattedText ft = null;

                    if (Ticks.Count > 0)
                    {
                        // Each tick value counts steps of TickFrequency from Minimum. Tick 2 with
                        // Minimum 0 and TickFrequency 20 is labelled 40 and drawn 2*scale from the
                        // start end.
                        foreach (double tick in Ticks)
                        {
                            // Convert.ToInt32 rounds to the nearest integer, with halves going to
                            // even, so fractional frequencies show rounded labels.
                            ft = new FormattedText(
                                Convert.ToString(Convert.ToInt32(Minimum + (TickFrequency * tick)), 10),
                                CultureInfo.CurrentCulture, 
                                FlowDirection.LeftToRight, 
                                new Typeface("Verdana"), 
                                10, 
                                Fill, 
                                VisualTreeHelper.GetDpi(this).PixelsPerDip);
                            // Unreversed, index 0 is drawn at the bottom and higher indexes
                            // above it; reversed, index 0 is at the top.
                            if (IsDirectionReversed)
                                drawingContext.DrawText(ft, new Point(ActualWidth + 2, (tick * scale) - ft.Height / 2 + thumbCenter));
                            else
                                drawingContext.DrawText(ft, new Point(ActualWidth + 2, (size.Height - tick * scale) - ft.Height / 2 + thumbCenter));
                        }
                    }
                    else
                    {
                        // The bound is inclusive, so iTicks + 1 labels are drawn, for indexes 0
                        // through iTicks.
                        for (int i = 0; i <= iTicks; i++)
                        {
                            ft = new FormattedText(
                                Convert.ToString(Convert.ToInt32(Minimum + (TickFrequency * i)), 10),
                                System.Globalization.CultureInfo.CurrentCulture, 
                                FlowDirection.LeftToRight,
                                new Typeface("Verdana"), 
                                10, 
                                Fill, 
                                VisualTreeHelper.GetDpi(this).PixelsPerDip); 
                            if (IsDirectionReversed)
                                drawingContext.DrawText(ft, new Point(ActualWidth + 2, (i * scale) - ft.Height / 2 + thumbCenter));
                            else
                                drawingContext.DrawText(ft, new Point(ActualWidth + 2, (size.Height - i * scale) - ft.Height / 2 + thumbCenter));
                        }
                    }

                    break;
                // Other placements keep just the base tick marks.
                default:
                    break;
            }
        }
    }
}
