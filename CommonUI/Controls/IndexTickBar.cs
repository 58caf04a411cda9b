/*
 * Tick bar that draws a numeric label beside each tick when it is placed to the right of a
 * vertical track. A label's position comes from its tick index scaled over the control's height,
 * while its text can be remapped through the Values collection. The index therefore decides where
 * a label sits, and Values decides what it says. Explicit Ticks supply the indexes; otherwise
 * indexes run from 0 up to the computed top index. Other placements draw only what the base
 * TickBar draws.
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
    public class IndexTickBar : TickBar
    {
        /// <summary>
        /// Maps a tick index to the number shown: index i uses Values[i] when i is within the
        /// collection, and otherwise i itself.
        /// </summary>
        public static DependencyProperty ValuesProperty = DependencyProperty.Register("Values", typeof(DoubleCollection), typeof(IndexTickBar));
        public static DependencyProperty TickLabelValuesProperty = DependencyProperty.Register("TickLabelValues", typeof(DoubleCollection), typeof(IndexTickBar));

        [Category("Common Properties")]
        public DoubleCollection Values
        {
            get { return (DoubleCollection)GetValue(ValuesProperty); }
            set { SetValue(ValuesProperty, value); }
        }

        [Category("Common Properties")]
        public DoubleCollection TickLabelValues
        {
            get { return (DoubleCollection)GetValue(TickLabelValuesProperty); }
            set { SetValue(TickLabelValuesProperty, value); }
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            if (drawingContext == null)
            {
                throw new ArgumentNullException("drawingContext");
            }

            // The base call draws the tick marks, and the text below is drawn after them.
            base.OnRender(drawingContext);

            switch (Placement)
            {
                case TickBarPlacement.Right:
                    Size size = new Size(ActualWidth, ActualHeight);
                    double thumbCenter = 0;
                    // Calculate Ticks
                    if (TemplatedParent != null)
                    {
                        // Finds the track and its thumb so labels line up with the thumb's centre:
                        // the usable height shrinks by the thumb height and every label moves down
                        // by half of it. Without a templated parent or a thumb, the full height is
                        // used with no offset.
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
                    // iTicks is the index of the top tick. Example: Minimum 0, Maximum 10,
                    // TickFrequency 2 gives 10/2+1 = 6; a step past Maximum drops it to 5, so
                    // indexes 0..5 label 0 to 10.
                    int iTicks = (int)((Maximum - Minimum) / TickFrequency) + 1;
                    if (iTicks * TickFrequency > Maximum - Minimum)
                        iTicks--;
                    // Pixels per index step. Example: a height of 200, TickFrequency 2 and a range
                    // of 10 give 200*2/10 = 40, so index 3 lies 120 pixels from the start end.
                    double scale = size.Height * TickFrequency / (Maximum - Minimum);
                    FormattedText ft = null;

                    if (Ticks != null && Ticks.Count > 0)
                    {
                        foreach (double tick in Ticks)
                        {
                            // The tick value is used as an index into Values; a fractional tick is
                            // truncated by the cast, and ticks at or past Values.Count are shown
                            // as themselves.
                            double v = tick;
                            if (Values != null && v < Values.Count)
                            {
                                v = Values[(int)v];
                            }
                            // The text is Minimum + TickFrequency * v rounded by Convert.ToInt32,
                            // which rounds halves to even. Example: Minimum 0, TickFrequency 2 and
                            // Values[1] = 3 put the label 6 at index 1's position.
                            ft = new FormattedText(
                                Convert.ToString(Convert.ToInt32(Minimum + (TickFrequency * v)), 10),
                                CultureInfo.CurrentCulture,
                                FlowDirection.LeftToRight,
                                new Typeface("Verdana"),
                                10,
                                Fill,
                                VisualTreeHelper.GetDpi(this).PixelsPerDip);

                            // x sits just past the bar's right edge and y is centred on the tick.
                            // Unreversed, index 0 is at the bottom and indexes count upwards.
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
                            double v = i;
                            if (Values != null && i < Values.Count)
                            {
                                v = Values[i];
                            }
                            ft = new FormattedText(
                                Convert.ToString(Convert.ToInt32(Minimum + (TickFrequency * v)), 10),
                                CultureInfo.CurrentCulture,
                                FlowDirection.LeftToRight,
                                new Typeface("Verdana"),
                                10,
                                Fill,
                                VisualTreeHelper.GetDpi(this).PixelsPerDip);

                            // Same placement as in the Ticks branch, with the loop index in place
                            // of the tick value.
                            if (IsDirectionReversed)
                                drawingContext.DrawText(ft, new Point(ActualWidth + 2, (i * scale) - ft.Height / 2 + thumbCenter));
                            else
                                drawingContext.DrawText(ft, new Point(ActualWidth + 2, (size.Height - i * scale) - ft.Height / 2 + thumbCenter));
                        }
                    }


                    break;
                // Only Right placement adds labels.
                default:
                    break;
            }
        }

    }
}
