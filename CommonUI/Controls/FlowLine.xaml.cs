using CommonUI.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace CommonUI.Controls
{
    /// <summary>
    /// Two polylines share the same points. The visible one comes first, and a transparent copy is
    /// added on top. A transparent brush still takes hits, so the copy gives a hit area at its own
    /// thickness.
    /// </summary>
    public class FlowLine : Canvas
    {
        CustomFlowLine _content;
        CustomFlowLine _background;

        public FlowLine(FVNodeBaseVM inputNode, FVNodeBaseVM outputNode)
        {
            _content = new(inputNode.Model, outputNode.Model);
            _background = new(inputNode.Model, outputNode.Model);
            _background.Stroke = Brushes.Transparent;
            Children.Add(_content);
            Children.Add(_background);
        }

        /// <summary>
        /// Both lines receive the same collection instance. Assigning the collection already held
        /// does nothing.
        /// </summary>
        public PointCollection PointList
        {
            get
            {
                return _content.Points;
            }
            set
            {
                if (_content.Points != value)
                {
                    _content.Points = value;
                    _background.Points = value;
                }
            }
        }

        public Brush Stroke
        {
            get
            {
                return _content.Stroke;
            }
            set
            {
                _content.Stroke = value;
            }
        }

        public double StrokeThickness
        {
            get
            {
                return _content.StrokeThickness;
            }
            // The transparent copy keeps thickness 5 in both branches, whatever the visible line
            // uses.
            set
            {
                _content.StrokeThickness = value;
                if (value == 5)
                {
                    _background.StrokeThickness= value;

                }
                else
                {
                    _background.StrokeThickness = 5;
                }


            }
        }

        public DoubleCollection StrokeDashArray
        {
            get { 
                return _content.StrokeDashArray; }
            set { _content.StrokeDashArray = value; }
        }
        /// <summary>
        /// Does nothing on an empty line. The background must hold at least as many points as the
        /// content.
        /// </summary>
        public void UpdateHead(Point point)
        {
            if (_content.Points.Count > 0)
            {
                _content.Points[0] = point;
                _background.Points[0] = point;

            }
        }

        public void UpdateTail(Point point)
        {
            if (_content.Points.Count > 0)
            {
                _content.Points[_content.Points.Count - 1] = point;
                _background.Points[_content.Points.Count - 1] = point;
            }
        }

        /// <summary>
        /// Points are copied one by one only when the counts match. A list of a different length
        /// leaves both lines unchanged.
        /// </summary>
        public void UpdateEntire(List<Point> pointList)
        {
            if (pointList == null)
            {
                throw new ArgumentNullException(nameof(pointList));
            }
            if (_content.Points.Count == pointList.Count)
            {
                for (int i = 0; i < _content.Points.Count; i++)
                {
                    _content.Points[i] = pointList[i];
                    _background.Points[i] = pointList[i];
                }
            }
        }
    }
}
