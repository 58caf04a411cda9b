/*
 * Attached property that, when true on a TextBlock, turns on character-ellipsis trimming and sets
 * the full text as tooltip only while the text is wider than the block's inner width. The check
 * reruns on every SizeChanged. Setting it back to false only detaches the handler; the trimming
 * and the last tooltip remain. Targets other than TextBlock are ignored.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace CommonUI.Helpers
{
    public static class TextBlockUtils
    {
        public static readonly DependencyProperty AutoTooltipProperty =
           DependencyProperty.RegisterAttached(
           "AutoTooltip",
           typeof(bool),
           typeof(TextBlockUtils),
           new PropertyMetadata(
               false,
               OnAutoTooltipPropertyChanged));

        public static bool GetAutoTooltip(DependencyObject o)
        {
            if (o is null)
                throw new ArgumentNullException(nameof(o));

            return (bool)o.GetValue(AutoTooltipProperty);
        }

        public static void SetAutoTooltip(DependencyObject o, bool value)
        {
            if (o is null)
                throw new ArgumentNullException(nameof(o));

            o.SetValue(AutoTooltipProperty, value);
        }
        private static void OnAutoTooltipPropertyChanged(
           DependencyObject d,
           DependencyPropertyChangedEventArgs e)
        {
            if (d is not TextBlock textBlock)
            { return; }

            if (Equals(e.NewValue, true))
            {
                textBlock.TextTrimming = TextTrimming.CharacterEllipsis;
                ComputeAutoTooltip(textBlock);
                // The changed callback runs only when the value actually changes, so repeated true
                // settings do not attach the handler twice.
                textBlock.SizeChanged += TextBlock_SizeChanged;
            }
            else
            {
                textBlock.SizeChanged -= TextBlock_SizeChanged;
            }
        }

        private static void TextBlock_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            ComputeAutoTooltip(sender as TextBlock);
        }


#pragma warning disable CS8602 // Dereferenzierung eines möglicherweise NULL-Verweises.
        private static void ComputeAutoTooltip(TextBlock textBlock)
        {

            textBlock.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));

            // Formats the whole text with the block's own font settings and DPI. The resulting
            // width is the untrimmed single-line width, unaffected by the ellipsis shown on
            // screen.
            var formattedText = new FormattedText(
               textBlock.Text,
               System.Globalization.CultureInfo.CurrentUICulture,
               textBlock.FlowDirection,
               new Typeface(
                   textBlock.FontFamily,
                   textBlock.FontStyle,
                   textBlock.FontWeight,
                   textBlock.FontStretch),
               textBlock.FontSize,
               Brushes.Black,
               VisualTreeHelper.GetDpi(textBlock).PixelsPerDip);

            // Padding is subtracted from the rendered width. With ActualWidth 100 and padding 5 on
            // each side, 90 remains: a text width of 120 sets the tooltip, and 80 clears it.
            if ((textBlock.ActualWidth - textBlock.Padding.Left - textBlock.Padding.Right) < formattedText.Width)
            {
                ToolTipService.SetToolTip(textBlock, textBlock.Text);
            }
            else
            {
                ToolTipService.SetToolTip(textBlock, null);
            }
        }

#pragma warning restore CS8602 // Dereferenzierung eines möglicherweise NULL-Verweises.
    }
}
