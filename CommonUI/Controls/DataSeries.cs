using System.Windows.Media;
using System.Windows.Shapes;

namespace CommonUI.Controls
{
    /// <summary>
    /// One plotted line of a chart: its points (in data units until DataCollection.AddLines turns
    /// them into canvas coordinates), colour, thickness and dash pattern.
    /// </summary>
    public class DataSeries
    {
        public enum LinePatternEnum
        {
            Solid = 1,
            Dash = 2,
            Dot = 3,
            DashDot = 4,
            None = 5
        }

        public DataSeries()
        {
            LineSeries = new Polyline();
            SeriesName = "Default Name";
            LineColor = Brushes.Black;
            LineThickness = 1;
            LinePattern = LinePatternEnum.Solid;
        }

        public Polyline LineSeries { get; set; }

        public string SeriesName { get; set; }

        public Brush LineColor { get; set; }

        public double LineThickness { get; set; }

        public LinePatternEnum LinePattern { get; set; }

        /// <summary>
        /// Applies colour, thickness and dash pattern to LineSeries.
        /// </summary>
        public void AddLinePattern()
        {
            LineSeries.Stroke = LineColor;
            LineSeries.StrokeThickness = LineThickness;

            switch (LinePattern)
            {
                case LinePatternEnum.Dash:
                    LineSeries.StrokeDashArray = new DoubleCollection(new double[] { 4, 3 });
                    break;
                case LinePatternEnum.Dot:
                    LineSeries.StrokeDashArray = new DoubleCollection(new double[] { 1, 2 });
                    break;
                case LinePatternEnum.DashDot:
                    LineSeries.StrokeDashArray = new DoubleCollection(new double[] { 4, 2, 1, 2 });
                    break;
                case LinePatternEnum.None:
                    LineSeries.Stroke = Brushes.Transparent;
                    break;
            }
        }
    }
}
