using CommonUI.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace CommonUI.Controls
{
    /// <summary>
    /// A Thumb that resizes the Control in its DataContext on the edge or corner named by
    /// ThumbDirection. IsLocking blocks resizing.
    /// </summary>
    public class Resizer : Thumb
    {
       

        public  static DependencyProperty ThumbDirectionProperty;
        public ResizeDirection ThumbDirection
        {
            get { return (ResizeDirection)GetValue(ThumbDirectionProperty); }
            set { SetValue(ThumbDirectionProperty, value); }
        }
        public static DependencyProperty IsLockingProperties;
        public bool IsLocking
        {
            get { return (bool)GetValue(IsLockingProperties); }
            set { SetValue(IsLockingProperties, value); }
        }
        static Resizer()
        {
            ThumbDirectionProperty = DependencyProperty.Register("ThumbDirection", typeof(ResizeDirection), typeof(Resizer));
            IsLockingProperties = DependencyProperty.Register("IsLocking", typeof(bool), typeof(Resizer));
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(Resizer), new FrameworkPropertyMetadata(typeof(Resizer)));
        }
        public Resizer()
        {

            DragDelta += Resizer_DragDelta;
            MouseEnter += MouseCursorChangedByLocking;
            MouseLeave += OnMouseLeave;
        }

        /// <summary>
        /// Clears the app-wide cursor override set on mouse enter.
        /// </summary>
        private void OnMouseLeave(object sender, MouseEventArgs e)
        {
            Mouse.OverrideCursor = null;
        }

        /// <summary>
        /// While locked, only this thumb's own Cursor changes. Otherwise Mouse.OverrideCursor is
        /// set for the whole app, which is why OnMouseLeave must clear it.
        /// </summary>
        private void MouseCursorChangedByLocking(object sender, MouseEventArgs e)
        {
            if (IsLocking)
            {
                Cursor = Cursors.No;
                return;
            }
            switch (ThumbDirection)
            {
                case ResizeDirection.Bottom:
                case ResizeDirection.Top:
                    Mouse.OverrideCursor = Cursors.SizeNS;
                    break;
                case ResizeDirection.Left:
                case ResizeDirection.Right:
                    Mouse.OverrideCursor = Cursors.SizeWE;
                    break;
                case ResizeDirection.TopLeft:
                case ResizeDirection.BottomRight:
                    Mouse.OverrideCursor = Cursors.SizeNWSE;
                    break;
                case ResizeDirection.BottomLeft:
                case ResizeDirection.TopRight:
                    Mouse.OverrideCursor = Cursors.SizeNESW;
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// Corners call two single-edge methods, and both read the same drag delta. Handled is set
        /// whenever the thumb is unlocked, even if DataContext is not a Control.
        /// </summary>
        private void Resizer_DragDelta(object sender, DragDeltaEventArgs e)
        {

            if (IsLocking == false)
            {
                Control designerItem = this.DataContext as Control;
                if (designerItem != null)
                {
                    switch (ThumbDirection)
                    {

                        case ResizeDirection.TopLeft:
                            ResizeTop(e, designerItem);
                            ResizeLeft(e, designerItem);
                            break;
                        case ResizeDirection.Left:
                            ResizeLeft(e, designerItem);
                            break;
                        case ResizeDirection.BottomLeft:
                            ResizeBottom(e, designerItem);
                            ResizeLeft(e, designerItem);
                            break;
                        case ResizeDirection.Bottom:
                            ResizeBottom(e, designerItem);
                            break;
                        case ResizeDirection.BottomRight:
                            ResizeBottom(e, designerItem);
                            ResizeRight(e, designerItem);
                            break;
                        case ResizeDirection.Right:
                            ResizeRight(e, designerItem);
                            break;
                        case ResizeDirection.TopRight:
                            ResizeTop(e, designerItem);
                            ResizeRight(e, designerItem);
                            break;
                        case ResizeDirection.Top:
                            ResizeTop(e, designerItem);
                            break;
                        default:
                            break;
                    }
                }
                e.Handled = true;
            }




        }
        /// <summary>
        /// 调整对象右边的大小
        /// </summary>
        /// <param name="e">拖动事件消息</param>
        /// <param name="designerItem">拖动控件</param>
        /// <returns>控件尺寸减小量</returns>
        static double ResizeRight(DragDeltaEventArgs e, Control designerItem)
        {
            double val = 0;          // this will be the change in width
            // Only a ResizablePanel whose DataContext is FVLazyBoundaryBoxVM is resized. For
            // anything else nothing changes and 0 is returned.
            if (designerItem is ResizablePanel rp)
            {
                if (rp.DataContext is FVLazyBoundaryBoxVM vm)
                {
                    // New size
                    val = Math.Min(-e.HorizontalChange, designerItem.ActualWidth - designerItem.MinWidth);
                    // A positive val shrinks the width and a negative val widens it. The Min stops
                    // shrinking at MinWidth: with ActualWidth 200, MinWidth 50 and a 300 drag to
                    // the left, val is 150 and Width ends at 50.
                    if (val < 0)
                    {
                        // Growing is applied only while BodyBound.Right is below 11960. A step
                        // that would carry Right past 11980 is dropped: Right 11970 with val -15
                        // reaches 11985, so val becomes 0. At 11960 or more, Width stays as it is.
                        if (vm.Model.Skeleton.BodyBound.Right < 11960)
                        {
                            //判断变大后节点的右边线是否超过调整面板大小的范围
                            if (vm.Model.Skeleton.BodyBound.Right - val > 11960 + 20)
                            {
                                val = 0;
                            }
                            designerItem.Width -= val;
                        }

                    }
                    else
                    {
                        designerItem.Width -= val;
                    }


                }
            }
            return val;
        }
        /// <summary>
        /// 调整对象上边的大小
        /// </summary>
        /// <param name="e">拖动事件消息</param>
        /// <param name="designerItem">拖动控件</param>
        /// <returns>控件尺寸减小量</returns>
        static double ResizeTop(DragDeltaEventArgs e, Control designerItem)
        {
            double val = 0;      // this will be the change in Height
            // For FVLazyBoundaryBoxVM and CanvasVM contexts only. Any other DataContext gives 0
            // with no change.
            if (designerItem is ResizablePanel rp)
            {
                if (rp.DataContext is FVLazyBoundaryBoxVM vm)
                {
                    // New size
                    val = Math.Min(e.VerticalChange, designerItem.ActualHeight - designerItem.MinHeight);
                    // A positive val (dragging down) shrinks the height, capped at MinHeight. A
                    // negative val grows it.
                    if (val < 0)
                    {
                        // Growing is applied only while BodyBound.Top is above 40. A step that
                        // would bring Top below 20 is dropped: Top 45 with val -30 gives 15, so
                        // val becomes 0.
                        if (vm.Model.Skeleton.BodyBound.Top > 40)
                        {
                            //判断变大后节点的上边线是否超过调整面板大小的范围
                            if (vm.Model.Skeleton.BodyBound.Top + val < 40 - 20)
                            {
                                val = 0;
                            }
                            // Top moves by val while Height changes by -val, so the bottom edge
                            // stays put. For example, Top 100 and Height 200 with val -30 give Top
                            // 70 and Height 230.
                            Canvas.SetTop(designerItem, Canvas.GetTop(designerItem) + val);
                            designerItem.Height -= val;

                        }

                    }
                    else
                    {
                        Canvas.SetTop(designerItem, Canvas.GetTop(designerItem) + val);
                        designerItem.Height -= val;
                    }
                }
                else if (rp.DataContext is CanvasVM vmm)
                {
                    // New size
                    val = Math.Min(e.VerticalChange, designerItem.ActualHeight - designerItem.MinHeight);
                    // Growing stops once Height reaches MaxHeight. Height is clamped to MaxHeight,
                    // and the top edge is not moved.
                    if (val < 0)
                    {
                        if (designerItem.Height >= designerItem.MaxHeight)
                        {
                            designerItem.Height = designerItem.MaxHeight;
                            return val;
                        }
                        Canvas.SetTop(designerItem, Canvas.GetTop(designerItem) + val);
                        designerItem.Height -= val;

                    }
                    else
                    {
                        Canvas.SetTop(designerItem, Canvas.GetTop(designerItem) + val);
                        designerItem.Height -= val;
                    }
                }
            }
            return val;

        }
        /// <summary>
        /// 调整对象左边的大小
        /// </summary>
        /// <param name="e">拖动事件消息</param>
        /// <param name="designerItem">拖动控件</param>
        /// <returns>控件尺寸减小量</returns>
        static double ResizeLeft(DragDeltaEventArgs e, Control designerItem)
        {
            double val = 0;          // this will be the change in width
            // Only FVLazyBoundaryBoxVM contexts are resized. Otherwise 0 is returned.
            if (designerItem is ResizablePanel rp)
            {
                if (rp.DataContext is FVLazyBoundaryBoxVM vm)
                {
                    // New size
                    val = Math.Min(e.HorizontalChange, designerItem.ActualWidth - designerItem.MinWidth);

                    // update the position
                    if (val  < 0)
                    {
                        // Growing is applied only while BodyBound.Left is above 40. A step that
                        // would bring Left below 20 is dropped. For example, Left 50 with val -35
                        // gives 15, so val becomes 0.
                        if (vm.Model.Skeleton.BodyBound.Left > 40)
                        {
                            //判断变大后节点的左边线是否超过调整面板大小的范围
                            if (vm.Model.Skeleton.BodyBound.Left + val < 40 - 20)
                            {
                                val = 0;
                            }
                            // Left shifts by val while Width changes by -val, which keeps the
                            // right edge fixed.
                            Canvas.SetLeft(designerItem, Canvas.GetLeft(designerItem) + val); // update the size
                            designerItem.Width -= val;
                        }
                    }
                    else
                    {
                        Canvas.SetLeft(designerItem, Canvas.GetLeft(designerItem) + val); // update the size
                        designerItem.Width -= val;
                    }

                }
            }
            return val;
        }

        /// <summary>
        /// 调整元素底部的大小
        /// </summary>
        /// <param name="e">拖动事件消息</param>
        /// <param name="designerItem">拖动控件</param>
        /// <returns>控件尺寸减小量</returns>
        static double ResizeBottom(DragDeltaEventArgs e, Control designerItem)
        {
            double val = 0;          // 高度变化值
            // FVLazyBoundaryBoxVM and FVMixerBlockVM follow the same bottom-edge rule. Other
            // contexts return 0.
            if (designerItem is ResizablePanel rp)
            {
                if (rp.DataContext is FVLazyBoundaryBoxVM vm)
                {
                    // New size
                    val = Math.Min(-e.VerticalChange, designerItem.ActualHeight - designerItem.MinHeight);
                    // A positive val (dragging up) shrinks the height, capped at MinHeight. A
                    // negative val grows it, and Top never moves.
                    if (val < 0)
                    {
                        // Growing is applied only while BodyBound.Bottom is below 11960. A step
                        // that would carry Bottom past 11980 is dropped: Bottom 11950 with val -40
                        // gives 11990, so val becomes 0.
                        if (vm.Model.Skeleton.BodyBound.Bottom < 11960)
                        {
                            //判断变大后节点的下边线是否超过调整面板大小的范围
                            if (vm.Model.Skeleton.BodyBound.Bottom - val > 11960 + 20)
                            {
                                val = 0;
                            }
                            designerItem.Height -= val;

                        }
                    }
                    else
                    {
                        designerItem.Height -= val;
                    }

                }
                else if (rp.DataContext is FVMixerBlockVM vmm)
                {
                    // New size
                    val = Math.Min(-e.VerticalChange, designerItem.ActualHeight - designerItem.MinHeight);
                    if (val < 0)
                    {
                        if (vmm.Model.Skeleton.BodyBound.Bottom < 11960)
                        {
                            //判断变大后节点的下边线是否超过调整面板大小的范围
                            if (vmm.Model.Skeleton.BodyBound.Bottom - val > 11960 + 20)
                            {
                                val = 0;
                            }

                            designerItem.Height -= val;

                        }
                    }
                    else
                    {
                        designerItem.Height -= val;
                    }
                }
            }
            return val;
        }
    }
}
