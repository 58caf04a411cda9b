/*
 * Lays out a chart. AddChartStyle fills the title and label text blocks, sizes ChartCanvas inside
 * TextCanvas with fixed margins, and then draws a gridline and a value label for each tick.
 * NormalizePoint turns data units into ChartCanvas pixels, and AddChartStyle uses it to place the
 * gridlines. TextCanvas, ChartCanvas and the axis limits must be set before AddChartStyle is
 * called.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace CommonUI.Controls
{
    /// <summary>
    /// Axes of a line chart: sets the title and axis labels, places chartCanvas inside textCanvas
    /// leaving room for the tick labels, draws the gridlines and tick labels, and maps data points
    /// to chartCanvas coordinates.
    /// </summary>
    public class ChartStyle
    {
        /// <summary>
        /// Numbering starts at 1. The default value 0, or Solid, matches no case in GridLine, so
        /// those lines are drawn solid.
        /// </summary>
        public enum GridlinePatternEnum
        {
            Solid = 1,
            Dash = 2,
            Dot = 3,
            DashDot = 4
        }

        /// <summary>
        /// These margins keep room inside TextCanvas for the y labels on the left and the x labels
        /// below.
        /// </summary>
        private const double LeftOffset = 30;
        private const double BottomOffset = 20;
        private const double RightOffset = 10;
        private const double TopOffset = 5;

        public ChartStyle()
        {
            Xmin = 0;
            Xmax = 1;
            Ymin = 0;
            Ymax = 1;
            XTick = 10;
            YTick = 10;
            Title = "Title";
            XLabel = "X Axis";
            YLabel = "Y Axis";
            TitleVisibility = Visibility.Visible;
            GridlinePattern = GridlinePatternEnum.Dot;
            GridlineColor = Brushes.LightGray;
        }

        public Canvas ChartCanvas { get; set; }

        public Canvas TextCanvas { get; set; }

        public Visibility TitleVisibility { get; set; }

        public string Title { get; set; }

        public string XLabel { get; set; }

        public string YLabel { get; set; }

        public double Xmin { get; set; }

        public double Xmax { get; set; }

        public double Ymin { get; set; }

        public double Ymax { get; set; }

        public double XTick { get; set; }

        public double YTick { get; set; }

        public GridlinePatternEnum GridlinePattern { get; set; }

        public Brush GridlineColor { get; set; }

        public Brush GridBackgroundBrush { get; set; }

        /// <summary>
        /// Sets the text blocks, sizes chartCanvas inside textCanvas and draws gridlines and tick
        /// labels for the current axis limits.
        /// </summary>
        public void AddChartStyle(TextBlock tbTitle, TextBlock tbXLabel, TextBlock tbYLabel)
        {
            tbTitle.Text = Title;
            tbTitle.Visibility = TitleVisibility;
            tbXLabel.Text = XLabel;
            tbYLabel.Text = YLabel;

            // For example, a 300x200 TextCanvas gives a 260x175 ChartCanvas placed at (30,5). A
            // canvas smaller than the margins gives size 0.
            double width = System.Math.Max(0, TextCanvas.Width - LeftOffset - RightOffset);
            double height = System.Math.Max(0, TextCanvas.Height - BottomOffset - TopOffset);
            ChartCanvas.Width = width;
            ChartCanvas.Height = height;
            Canvas.SetLeft(ChartCanvas, LeftOffset);
            Canvas.SetTop(ChartCanvas, TopOffset);
            if (GridBackgroundBrush != null)
            {
                ChartCanvas.Background = GridBackgroundBrush;
            }

            // The text and sizing above are still applied, but with limits that span nothing, no
            // grid is drawn, which also avoids dividing by zero in the steps and in
            // NormalizePoint.
            if (Xmax <= Xmin || Ymax <= Ymin)
            {
                return;
            }

            // The loop runs XTick + 1 times, so 10 ticks over 0..1 give 11 lines at 0, 0.1 … 1,
            // the two edges included.
            double xStep = (Xmax - Xmin) / XTick;
            for (int i = 0; i <= XTick; i++)
            {
                double x = Xmin + i * xStep;
                Point p0 = NormalizePoint(new Point(x, Ymin));
                Point p1 = NormalizePoint(new Point(x, Ymax));
                ChartCanvas.Children.Add(GridLine(p0, p1));
                // Labels go on TextCanvas, so the point is shifted by the chart offset, then 10
                // left to roughly centre the text and 2 below the chart.
                AddLabel(x, LeftOffset + p0.X - 10, TopOffset + height + 2);
            }

            double yStep = (Ymax - Ymin) / YTick;
            for (int i = 0; i <= YTick; i++)
            {
                double y = Ymin + i * yStep;
                Point p0 = NormalizePoint(new Point(Xmin, y));
                Point p1 = NormalizePoint(new Point(Xmax, y));
                ChartCanvas.Children.Add(GridLine(p0, p1));
                // Y labels start at TextCanvas's left edge, 8 above the gridline so the text is
                // roughly centred on it.
                AddLabel(y, 0, TopOffset + p0.Y - 8);
            }
        }

        /// <summary>
        /// Maps a point in data units to chartCanvas coordinates (y grows downwards).
        /// </summary>
        public Point NormalizePoint(Point pt)
        {
            // Width is used when it was set, as AddChartStyle does, and otherwise the laid-out
            // size.
            double width = double.IsNaN(ChartCanvas.Width) ? ChartCanvas.ActualWidth : ChartCanvas.Width;
            double height = double.IsNaN(ChartCanvas.Height) ? ChartCanvas.ActualHeight : ChartCanvas.Height;
            // For example, with x 0..10, y 0..1 and a 260x175 canvas, the point (5, 0.2) maps to
            // (130, 140), since y is flipped so that larger values sit higher.
            return new Point(
                (pt.X - Xmin) * width / (Xmax - Xmin),
                height - (pt.Y - Ymin) * height / (Ymax - Ymin));
        }

        private Line GridLine(Point p0, Point p1)
        {
            Line line = new Line
            {
                X1 = p0.X,
                Y1 = p0.Y,
                X2 = p1.X,
                Y2 = p1.Y,
                Stroke = GridlineColor,
                StrokeThickness = 1
            };

            // The dash and gap lengths are in multiples of the stroke thickness, which is 1 here.
            switch (GridlinePattern)
            {
                case GridlinePatternEnum.Dash:
                    line.StrokeDashArray = new DoubleCollection(new double[] { 4, 3 });
                    break;
                case GridlinePatternEnum.Dot:
                    line.StrokeDashArray = new DoubleCollection(new double[] { 1, 2 });
                    break;
                case GridlinePatternEnum.DashDot:
                    line.StrokeDashArray = new DoubleCollection(new double[] { 4, 2, 1, 2 });
                    break;
            }

            return line;
        }

        private void AddLabel(double value, double left, double top)
        {
            // The format "0.#" keeps at most one decimal and drops a trailing zero, so 3 shows as
            // "3" and 0.5 shows as "0.5", with the current culture's decimal separator.
            TextBlock tb = new TextBlock
            {
                Text = value.ToString("0.#", CultureInfo.CurrentCulture),
                FontSize = 9
            };
            Canvas.SetLeft(tb, left);
            Canvas.SetTop(tb, top);
            TextCanvas.Children.Add(tb);
        }
    }
}
