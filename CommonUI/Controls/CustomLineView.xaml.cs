using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using CommonUI.ViewModels;

namespace CommonUI.Controls
{
    /// <summary>
    /// The route being edited (DataContext: CustomLineVM): the line, its elbows and the handles
    /// in the middle of its segments. Pressing an elbow or a handle holds it in the view model;
    /// the canvas then moves and releases it (CustomLineManager). The style setters copy the
    /// route's look onto the line.
    /// </summary>
    public partial class CustomLineView : UserControl
    {
        public CustomLineView()
        {
            InitializeComponent();
        }

        public Brush Stroke
        {
            get => Line.Stroke;
            set => Line.Stroke = value;
        }

        public double StrokeThickness
        {
            get => Line.StrokeThickness;
            set => Line.StrokeThickness = value;
        }

        public DoubleCollection StrokeDashArray
        {
            get => Line.StrokeDashArray;
            set => Line.StrokeDashArray = value;
        }

        private CustomLineVM VM => DataContext as CustomLineVM;

        private void Elbow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (VM != null && (sender as FrameworkElement)?.DataContext is CustomLineElbow elbow)
            {
                VM.MouseDownInElbow(elbow);
            }
        }

        private void Handle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (VM != null && (sender as FrameworkElement)?.DataContext is CustomLineHandle handle)
            {
                VM.MouseDownInHandle(handle);
            }
        }

        private void Line_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            VM?.MouseDownInLine(sender, e);
        }
    }
}
