/*
 * A TickBar that, when placed to the right, writes a numeric label beside each tick step on top of
 * the base ticks. It shortens the usable height by the thumb's height and shifts each label by
 * half of it, so labels line up with thumb centre positions. When IsDirectionReversed is set, the
 * label order is flipped.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace CommonUI.Controls
{
	public class CoarseGainTickBar : System.Windows.Controls.Primitives.TickBar
	{
		protected override void OnRender(DrawingContext drawingContext)
		{
			if (drawingContext == null)
			{
				throw new ArgumentNullException("drawingContext");
			}

			base.OnRender(drawingContext);

			// Other placements get only the base ticks.
			if (this.Placement != TickBarPlacement.Right)
			{
				return;
			}

			Size TargetSize;
			Track track = null;
			Thumb MyThumb = null;

			TargetSize = new Size(this.ActualWidth, this.ActualHeight);
			if (this.TemplatedParent != null)
			{
				track = this.FindName("PART_Track") as Track;
				if (track != null)
				{
					MyThumb = track.FindName("Thumb") as Thumb;
				}
				// If no thumb is found, labels span the full height and get no half-thumb offset.
				if (MyThumb != null)
				{
					TargetSize.Height = TargetSize.Height - MyThumb.ActualHeight;
				}

			}

			// For example, 0 to 10 at frequency 2 gives 6, which drops to 5 because the loop
			// bound is inclusive. The loop then draws 6 labels, 0 through 10.
			int tickCount = (int)((Maximum - Minimum) / TickFrequency) + 1;

			// Avoids overdraw
			if (tickCount > 0)
			{
				tickCount--;
			}

			// Pixels per tick step; for example, height 200, range 0 to 10 and frequency 2 give
			// 40.
			double dy = TargetSize.Height * TickFrequency / (Maximum - Minimum);

			FormattedText text = null;
			for (int i = 0; i <= tickCount; i++)
			{
				// Convert.ToInt32 rounds to the nearest whole number, with halves going to even,
				// so fractional steps print as integers.
				var val = Convert.ToInt32(Minimum + TickFrequency * i);
				// A label that would read 42 is shown as 41, and 49 is shown as 50.
				if (val == 42) val = 41;
				if (val == 49) val = 50;
				text = new FormattedText(Convert.ToString(val, 10),
				   System.Globalization.CultureInfo.GetCultureInfo("en-us"),
					FlowDirection.LeftToRight,
					new Typeface("Verdana"),
					10,
					Fill,
					VisualTreeHelper.GetDpi(this).PixelsPerDip);

				// Reversed puts i = 0 at the top, otherwise at the bottom. Text sits 2 units right
				// of the bar and is centred vertically on its step.
				if (this.IsDirectionReversed)
				{
					drawingContext.DrawText(text, new Point(ActualWidth + 2, i * dy - text.Height / 2 + (MyThumb != null ? MyThumb.ActualHeight / 2 : 0)));
				}
				else
				{
					drawingContext.DrawText(text, new Point(ActualWidth + 2, (TargetSize.Height - i * dy) - text.Height / 2 + (MyThumb != null ? MyThumb.ActualHeight / 2 : 0)));
				}
			}
		}


	}
}
