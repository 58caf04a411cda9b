/*
 * A view model for a rubber-band selection rectangle. PreviousPoint holds the drag start and
 * CurrentPoint the pointer, and the box's origin and size are derived from the two, so a drag in
 * any direction gives a non-negative box. Setting CurrentPoint calls RaisePropertyChanged for all
 * four derived values. InitDragRect applies the box to a Canvas and a Border, and
 * FadeOutDragSelectionArea hides it again.
 */
using System;
using System.Linq;
using System.Windows;
using ViewModelSupport;

namespace CommonUI.Controls
{
    public class SelectionHelper : ViewModelBase
    {
        bool isActive;
        Point previousPoint;
        Point currentPoint;

        public SelectionHelper()
        {
            isActive = false;            
        }

        // 返回当前选择框的宽度
        public double Width
        {
            get
            {
                // Example: PreviousPoint (50,40) and CurrentPoint (10,70) give OriginX 10, OriginY
                // 40, Width 40 and Height 30.
                return Math.Abs(CurrentPoint.X - PreviousPoint.X);                               
            }
        }

        // 返回当前选择框的高度
        public double Height
        {
            get
            {
                return Math.Abs(CurrentPoint.Y - PreviousPoint.Y);
            }
        }

        // 选择框左上角 X 坐标
        public double OriginX
        {
            get
            {
                return Math.Min(CurrentPoint.X, PreviousPoint.X);
            }
        }

        // 选择框左上角 Y 坐标
        public double OriginY
        {
            get
            {
                return Math.Min(CurrentPoint.Y, PreviousPoint.Y);
            }
        }

        // 指示选择框是否可用状态
        public bool IsActive
        {
            get
            {
                return isActive;
            }
            set
            {
                isActive = value;
                RaisePropertyChanged("IsActive");
            }
        }       

        // 记录上一个点的位置
        public Point PreviousPoint
        {
            get
            {
                return previousPoint;
            }
            // Raises no notification, so set this before CurrentPoint, whose setter announces the
            // changed box.
            set
            {
                previousPoint = value;               
            }
        }
        // 记录当前的点位置   
        public Point CurrentPoint
        {
            get
            {
                return currentPoint;
            }
            set
            {
                currentPoint = value;               
                NotifyUI();
            }
        }      

        /// <summary>
        /// Shows the selection band from where the drag started to where the mouse is: the band's
        /// canvas is made visible and the border placed over the rectangle the two points span.
        /// </summary>
        public void InitDragRect(System.Windows.Controls.Canvas areaSelectionCanvas, System.Windows.Controls.Border dragRectBorder, Point originalPoint, Point currentPoint)
        {
            // PreviousPoint goes first so that CurrentPoint's notification already sees both new
            // points.
            PreviousPoint = originalPoint;
            CurrentPoint = currentPoint;
            IsActive = true;

            areaSelectionCanvas.Opacity = 1;
            areaSelectionCanvas.Visibility = Visibility.Visible;
            // Places the Border at the box's top-left corner on the Canvas and gives it the box's
            // size.
            System.Windows.Controls.Canvas.SetLeft(dragRectBorder, OriginX);
            System.Windows.Controls.Canvas.SetTop(dragRectBorder, OriginY);
            dragRectBorder.Width = Width;
            dragRectBorder.Height = Height;
        }

        /// <summary>
        /// Fades the selection band out once the drag ended and hides its canvas.
        /// </summary>
        public void FadeOutDragSelectionArea(System.Windows.Controls.Canvas areaSelectionCanvas, System.Windows.Controls.Border dragRectBorder)
        {
            IsActive = false;
            // Having no From value, the animation runs Opacity from its current value down to 0
            // over 200 ms.
            var fade = new System.Windows.Media.Animation.DoubleAnimation(0, new Duration(TimeSpan.FromMilliseconds(200)));
            fade.Completed += (s, e) =>
            {
                areaSelectionCanvas.Visibility = Visibility.Collapsed;
                // The animation must be removed first, because a finished animation holds its end
                // value over the local one and Opacity would stay at 0 despite the next line. The
                // canvas is left collapsed at full opacity with a zero-size border, ready for the
                // next InitDragRect.
                areaSelectionCanvas.BeginAnimation(UIElement.OpacityProperty, null);
                areaSelectionCanvas.Opacity = 1;
                dragRectBorder.Width = 0;
                dragRectBorder.Height = 0;
            };
            areaSelectionCanvas.BeginAnimation(UIElement.OpacityProperty, fade);
        }

        /// <summary>
        /// Called only from CurrentPoint's setter; IsActive notifies on its own.
        /// </summary>
        private void NotifyUI()
        {            
            RaisePropertyChanged("Width");// 选择框的宽度
            RaisePropertyChanged("Height");// 选择框的高度
            RaisePropertyChanged("OriginX");// 选择框左上角的X坐标
            RaisePropertyChanged("OriginY");// 选择框左上角的Y坐标
        }
    }
}
