/*
 * Drives zooming, panning and automatic scrolling of the flow-view canvas. It works through the
 * zoom-and-pan control reached as CustomCanvas.Owner, and through the CanvasModel's Ratio and
 * ContentOffset values. CanvasLoaded must run first: it stores the canvas and its view model, and
 * either fits the view to the content or restores a saved zoom and offset. Mouse-wheel, slider and
 * fit-to-page calls change the scale or offsets, and several of them write the resulting scale
 * back to FlowViewVM.SliderRatio. While dragging near a viewport edge, or while steering with the
 * middle-button directional pad, a 20 ms DispatcherTimer fires one scroll step at a time and is
 * restarted for as long as more scrolling is needed. Points passed in are shifted by 6000 on each
 * axis so they match the offset space, where the content region is the rectangle from 6000 to
 * 18000.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using Wpf.ZoomAndPan;
using CommonUI.Models;
using CommonUI.ViewModels;
using CommonUI.Controls;
using System.Resources;
using CommonUI.Helpers;
using System.Windows.Threading;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// This class class processes the zooming and panning logics.
    /// </summary>
    public class FVZoomAndPanManager : SimpleViewModelBase
    {
        #region define
        /// <summary>
        /// Assigned only in CanvasLoaded. Until then it is null, and the methods that check it
        /// return without doing anything.
        /// </summary>
        private CustomCanvas CustomCanvas { get; set; }
        /// <summary>
        /// Also assigned only in CanvasLoaded. FitToPage's last step and all the directional-pad
        /// methods dereference it without a check, so CanvasLoaded has to be called before them.
        /// </summary>
        private CanvasVM CanvasVM { get; set; }

        /// <summary>
        /// Created lazily by StartMovingContentOffset and used one tick at a time. Each tick stops
        /// the timer, and EnsureMovingContentOffset starts it again only if that pass actually
        /// scrolled.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer _movingContentOffsetTimmer;
        /// <summary>
        /// Shared by both EnsureMovingContentOffset methods. Each pass first sets it to true, and
        /// any axis that scrolls sets it back to false, which is what triggers another timer tick.
        /// </summary>
        private bool _isMovingContentOffsetDone = false;

        /// <summary>
        /// A scroll step is always clamped into the range 2 to 4 content units per tick, before
        /// brakePower divides it.
        /// </summary>
        private const double _MAX_SPEED = 4;
        private const double _MIN_SPEED = 2;
        /// <summary>
        /// The distance beyond a viewport edge at which the step reaches the maximum. For example,
        /// a point 100 units past the edge gives 100 / 200 * 4 = 2; at 300 units the formula gives
        /// 6, which is clamped to 4.
        /// </summary>
        private const double _BASE_RANGE = 200;

        /// <summary>
        /// A single Image that is reused for every directional-pad session. It is added to the
        /// canvas children when the pad is shown and removed when it is turned off.
        /// </summary>
        private Image _directionalPad;
        /// <summary>
        /// Kept so that AddHandler can unregister the previous lambda before registering a new one;
        /// otherwise each pad session would stack another outside-click handler.
        /// </summary>
        private MouseButtonEventHandler _clickOutsideHandler;
        #endregion

        #region constructor
        public FVZoomAndPanManager()
        {
            // Image is a WPF element, so it is created only when a WPF Application is running.
            // Without one the pad image stays null.
            if (Application.Current != null)
            {
                _directionalPad = new Image();
            }
        }

        /// <summary>
        /// Save the canvas and canvas view model references to use and update when the canvas loaded.
        /// </summary>
        /// <param name="customCanvas"></param>
        /// <param name="canvasVM"></param>
        public void CanvasLoaded(CustomCanvas customCanvas, CanvasVM canvasVM)
        {
            // Both arguments are validated before anything is stored, so a failing call leaves the
            // earlier references untouched.
            if (canvasVM == null)
            {
                throw new ArgumentNullException(nameof(canvasVM));
            }

            if (customCanvas == null)
            {
                throw new ArgumentNullException(nameof(customCanvas));
            }

            CustomCanvas = customCanvas;
            CanvasVM = canvasVM;

            // A SliderRatio of 0 is treated as having no saved zoom, and the view is fitted to the
            // current content. Any other value restores the ratio and offsets stored on
            // FlowViewVM.
            if (CanvasVM.FlowViewVM.SliderRatio == 0)
            {
                // Both calls use the non-start branch of FitToPage, and GetCurrentContentRect is
                // evaluated again for each call.
                FitToPage(CanvasVM.Model, CanvasVM.GetCurrentContentRect());
                FitToPage(CanvasVM.Model, CanvasVM.GetCurrentContentRect());
            }
            else
            {
                // The ratio is restored before the offsets, so the offsets are applied at the
                // restored scale.
                CanvasVM.Model.Ratio = CanvasVM.FlowViewVM.SliderRatio;
                CanvasVM.Model.ContentOffsetX = CanvasVM.FlowViewVM.ContentOffsetX;
                CanvasVM.Model.ContentOffsetY = CanvasVM.FlowViewVM.ContentOffsetY;
            }
        }
        #endregion

        #region public method
        /// <summary>
        /// Handing the panning logics.
        /// </summary>
        internal void DoPanning(Point currentLeftMouseDownPosition, CanvasModel model)
        {
            if (CustomCanvas == null || model == null)
            {
                return;
            }

            // Each call applies the whole distance from currentLeftMouseDownPosition to the
            // current mouse position. The offsets are subtracted so the content follows the mouse:
            // moving 30 units to the right lowers ContentOffsetX by 30.
            var delta = Mouse.GetPosition(CustomCanvas) - currentLeftMouseDownPosition;
            model.ContentOffsetX -= delta.X;
            model.ContentOffsetY -= delta.Y;
        }

        /// <summary>
        /// Handing the zooming logic by using mouse wheel.
        /// </summary>
        internal void ZoomingWithMouseWheel(MouseWheelEventArgs mea, CanvasVM canvas)
        {
            if (CustomCanvas == null || canvas == null)
            {
                return;
            }

            Point mousePosition = mea.GetPosition(CustomCanvas);
            // The position is shifted into the control's offset space before it is used as the
            // zoom anchor.
            mousePosition.X += 6000;
            mousePosition.Y += 6000;

            // Only the sign of Delta matters. Each wheel event changes the scale by 0.1 about the
            // cursor, for example from 1.0 to 0.9 when rolling towards the user. A Delta of 0 does
            // not zoom but still resynchronises the slider.
            if (mea.Delta < 0)
            {
                CustomCanvas.Owner.ZoomAboutPoint(CustomCanvas.Owner.ContentScale - 0.1, mousePosition);
            }
            else if (mea.Delta > 0)
            {
                CustomCanvas.Owner.ZoomAboutPoint(CustomCanvas.Owner.ContentScale + 0.1, mousePosition);
            }

            // The slider receives whatever scale the control ended up with, so the slider and the
            // control stay in agreement.
            canvas.FlowViewVM.SliderRatio = CustomCanvas.Owner.ContentScale;
        }

        /// <summary>
        /// Handing the horizontal moving logic by using mouse wheel.
        /// </summary>
        internal void HorizontalMovingWithMouseWheel(MouseWheelEventArgs mea, CanvasModel model)
        {
            if (CustomCanvas == null)
            {
                return;
            }

            // Unlike ZoomingWithMouseWheel, this position is not shifted by 6000, so it is
            // compared against the range 0 to 12000 directly. This method scrolls ContentOffsetY.
            Point mousePosition = mea.GetPosition(CustomCanvas);

            if (mea.Delta < 0)
            {
                // Scrolling stops when the mouse is within |Delta| of 12000. For example, with
                // Delta -120 and Y 11950, Y lies between 11880 and 12000, so the method returns
                // without scrolling.
                if(mousePosition.Y > 12000 - Math.Abs(mea.Delta) && 
                    mousePosition.Y < 12000 )
                {
                    return;
                }
                model.ContentOffsetY += Math.Abs(mea.Delta);
            }
            else if (mea.Delta > 0)
            {
                // Mirrors the case above at the 0 end. With Delta 120 and Y 50, Y lies between 0
                // and 120, so there is no scroll.
                if(mousePosition.Y > 0 && 
                    mousePosition.Y < Math.Abs(mea.Delta))
                {
                    return;
                }
                model.ContentOffsetY -= Math.Abs(mea.Delta);
            }
        }

        /// <summary>
        /// Handing the vertical moving logic by using mouse wheel.
        /// </summary>
        internal void VerticalMovingWithMouseWheel(MouseWheelEventArgs mea, CanvasModel model)
        {
            if (CustomCanvas == null)
            {
                return;
            }

            // Same scheme as HorizontalMovingWithMouseWheel, but on the X axis: this method
            // changes ContentOffsetX, and the stop band is measured on mouse X.
            Point mousePosition = mea.GetPosition(CustomCanvas);

            if (mea.Delta < 0)
            {
                if(mousePosition.X > 12000 - Math.Abs(mea.Delta) && 
                    mousePosition.X < 12000)
                {
                    return;
                }
                model.ContentOffsetX += Math.Abs(mea.Delta);
            }
            else if (mea.Delta > 0)
            {
                if(mousePosition.X > 0 &&
                    mousePosition.X < Math.Abs(mea.Delta))
                {
                    return;
                }

                model.ContentOffsetX -= Math.Abs(mea.Delta);
            }
        }

        /// <summary>
        /// Handing the zooming logic from the ratio slider.
        /// </summary>
        public void SliderRatioChanged(double value, CanvasVM canvas, CanvasStateManager canvasStateManager)
        {
            // Slider changes are applied only while the canvas state manager reports the none
            // state; during any other interaction they are ignored.
            if (canvasStateManager == null ||
                !canvasStateManager.IsNoneState ||
                canvas == null)
            {
                return;
            }

            if (value != canvas.Model.Ratio)
            {
                // The viewport centre in content units. ContentViewportWidth and
                // ContentViewportHeight are already in content units, so halving them is enough.
                Point oldCenterPoint = new Point(
                    canvas.Model.ContentOffsetX + canvas.Model.ContentViewportWidth / 2,
                    canvas.Model.ContentOffsetY + canvas.Model.ContentViewportHeight / 2);

                // The centre is clamped into the 6000 to 18000 content region, so zooming never
                // anchors on a point outside it.
                if (oldCenterPoint.X < 6000 )
                {
                    oldCenterPoint.X = 6000;
                }
                else if (oldCenterPoint.X > 18000 )
                {
                    oldCenterPoint.X = 18000;
                }

                if (oldCenterPoint.Y < 6000 )
                {
                    oldCenterPoint.Y = 6000;
                }
                else if (oldCenterPoint.Y > 18000 )
                {
                    oldCenterPoint.Y = 18000;
                }

                // These lines keep the clamped centre fixed on screen. Example: offset X 9000,
                // viewport 1000 wide, ratio 1, so the centre is 9500 at screen x 500. At the new
                // value 2, 500 / 2 = 250, so the new offset X is 9250, and the point 9500 stays at
                // screen x 500.
                double oldCenterPointOnScreenX = (oldCenterPoint.X - canvas.Model.ContentOffsetX) * canvas.Model.Ratio;
                double oldCenterPointOnScreenY = (oldCenterPoint.Y - canvas.Model.ContentOffsetY) * canvas.Model.Ratio;

                double newCenterPointOnScreenX = oldCenterPointOnScreenX / value;
                double newCenterPointOnScreenY = oldCenterPointOnScreenY / value;

                double newContentOffsetX = oldCenterPoint.X - newCenterPointOnScreenX;
                double newContentOffsetY = oldCenterPoint.Y - newCenterPointOnScreenY;

                // The ratio is set before the offsets, matching the order used in CanvasLoaded.
                canvas.Model.Ratio = value;

                canvas.Model.ContentOffsetX = newContentOffsetX;
                canvas.Model.ContentOffsetY = newContentOffsetY;
            }
        }

        /// <summary>
        /// This function enables the users to one-click zooming in.
        /// </summary>
        public void FitToPage(CanvasModel model, Rect rect, bool onStart = false)
        {
            if (CustomCanvas == null)
            {
                return;
            }

            UIServices.SetBusyState();
            // An empty rect resets the scale to 1 and centres the 12000-wide area. With a viewport
            // 1000 wide, the offset is (12000 - 1000) / 2 + 6000 = 11500, so the view spans 11500
            // to 12500 and its middle sits at 12000.
            if (rect.IsEmpty)
            {
                CustomCanvas.Owner.ContentScale = 1;
                CustomCanvas.Owner.ContentOffsetX = (12000 - CustomCanvas.Owner.ContentViewportWidth) / 2 + 6000;
                CustomCanvas.Owner.ContentOffsetY = (12000 - CustomCanvas.Owner.ContentViewportHeight) / 2 + 6000;
            }
            else
            {
                // The model is checked on both non-empty paths, although only the onStart branch
                // reads it.
                if (model == null)
                {
                    throw new ArgumentNullException(nameof(model));
                }

                // Adds a 100-unit margin on each side, so the rect's width and height each grow by
                // 200.
                rect.Inflate(100, 100);
                if (onStart)
                {
                    // The new ratio is the current ratio times the tighter of the two fit factors.
                    // Example: a viewport of 1000 by 800 at ratio 1 and a rect of 500 by 800 give
                    // min(2, 1) = 1, so the scale stays the same.
                    double scaleIndexX = model.ContentViewportWidth / rect.Width;
                    double scaleIndexY = model.ContentViewportHeight / rect.Height;
                    double scaleIndex = model.Ratio * Math.Min(scaleIndexX, scaleIndexY);

                    // A zero scale would divide by zero on the next line, so the method returns
                    // with nothing changed, and the slider is not updated either.
                    if (scaleIndex == 0)
                    {
                        return;
                    }

                    //20 pixels around region
                    double pixelPlus = 20.0 / scaleIndex;

                    // Offsets are kept at 6000 or more so the view never starts before the content
                    // region. The rect is centred using the half-difference between the viewport
                    // size and the rect size.
                    double newOffsetX = Math.Max(rect.Left - pixelPlus, 0) + 6000;
                    double newOffsetY = Math.Max(rect.Top - pixelPlus, 0) + 6000;

                    model.Ratio = scaleIndex;
                    model.ContentOffsetX = Math.Max(newOffsetX - (model.ContentViewportWidth - rect.Width) / 2, 6000);
                    model.ContentOffsetY = Math.Max(newOffsetY - (model.ContentViewportHeight - rect.Height) / 2, 6000);
                }
                else
                {
                    // This path shifts the rect into the control's space and lets ZoomTo choose
                    // both the scale and the offset.
                    rect.X += 6000;
                    rect.Y += 6000;

                    CustomCanvas.Owner.ZoomTo(rect);
                }
            }

            // Reached on every path that does not return early, keeping the slider in step with
            // the control's scale. It needs CanvasVM, which CanvasLoaded sets.
            CanvasVM.FlowViewVM.SliderRatio = CustomCanvas.Owner.ContentScale;
        }

        /// <summary>
        /// Handing the moving content offset. The CurContentPoint should be in range of 0 to 12000.
        /// </summary>
        /// <param name="curContentPoint"></param>
        internal void EnsureMovingContentOffset(Point curContentPoint, bool force = false, int brakePower = 1)
        {
            // Scrolls only while the left button is held, unless force is passed. Callers pass a
            // point in the range 0 to 12000, which is shifted below.
            if (Mouse.LeftButton == MouseButtonState.Pressed || force)
            {
                double speed_X = _MAX_SPEED, speed_Y = _MAX_SPEED;

                curContentPoint.X += 6000;
                curContentPoint.Y += 6000;

                // Assumes no movement; each axis that scrolls clears the flag.
                _isMovingContentOffsetDone = true;

                Rect currentContentRect = new Rect(
                    CustomCanvas.Owner.ContentOffsetX,
                    CustomCanvas.Owner.ContentOffsetY,
                    CustomCanvas.Owner.ContentViewportWidth,
                    CustomCanvas.Owner.ContentViewportHeight);

                // Only points inside the content region (the input range 0 to 12000) cause
                // scrolling. A point outside it leaves the view alone and stops the timer loop.
                Rect contentRect = new Rect(6000, 6000, 12000, 12000);
                if (contentRect.Contains(curContentPoint))
                {
                    if (currentContentRect.Left > curContentPoint.X)
                    {
                        speed_X = (currentContentRect.Left - curContentPoint.X) / _BASE_RANGE * _MAX_SPEED;
                        speed_X = Math.Max(Math.Min(speed_X, _MAX_SPEED), _MIN_SPEED);
                        // brakePower divides the clamped step, so brakePower 2 gives steps of 1 to
                        // 2 units instead of 2 to 4. Each axis moves only when the point lies
                        // beyond that side of the viewport.
                        CustomCanvas.Owner.ContentOffsetX -= speed_X / brakePower;
                        _isMovingContentOffsetDone = false;
                    }
                    else if (currentContentRect.Right < curContentPoint.X)
                    {
                        speed_X = (curContentPoint.X - currentContentRect.Right) / _BASE_RANGE * _MAX_SPEED;
                        speed_X = Math.Max(Math.Min(speed_X, _MAX_SPEED), _MIN_SPEED);
                        CustomCanvas.Owner.ContentOffsetX += speed_X / brakePower;
                        _isMovingContentOffsetDone = false;
                    }

                    if (currentContentRect.Top > curContentPoint.Y)
                    {
                        speed_Y = (currentContentRect.Top - curContentPoint.Y) / _BASE_RANGE * _MAX_SPEED;
                        speed_Y = Math.Max(Math.Min(speed_Y, _MAX_SPEED), _MIN_SPEED);
                        CustomCanvas.Owner.ContentOffsetY -= speed_Y / brakePower;
                        _isMovingContentOffsetDone = false;
                    }
                    else if (currentContentRect.Bottom < curContentPoint.Y)
                    {
                        speed_Y = (curContentPoint.Y - currentContentRect.Bottom) / _BASE_RANGE * _MAX_SPEED;
                        speed_Y = Math.Max(Math.Min(speed_Y, _MAX_SPEED), _MIN_SPEED);
                        CustomCanvas.Owner.ContentOffsetY += speed_Y / brakePower;
                        _isMovingContentOffsetDone = false;
                    }

                    // A new tick is scheduled only if something moved and the left button is still
                    // down. A forced call with the button up scrolls once and stops.
                    if (!_isMovingContentOffsetDone && Mouse.LeftButton == MouseButtonState.Pressed)
                    {
                        StartMovingContentOffset();
                    }
                }
            }
        }

        /// <summary>
        /// Handing the moving content offset for directional pad zooming
        /// </summary>
        internal void EnsureMovingContentOffset_DirectionalPad(Point curContentPoint, Point middleMousePoint)
        {
            double speed_X = _MAX_SPEED, speed_Y = _MAX_SPEED;

            curContentPoint.X += 6000;
            curContentPoint.Y += 6000;

            middleMousePoint.X += 6000;
            middleMousePoint.Y += 6000;

            _isMovingContentOffsetDone = true;

            Rect currentContentRect = new Rect(
                CustomCanvas.Owner.ContentOffsetX,
                CustomCanvas.Owner.ContentOffsetY,
                CustomCanvas.Owner.ContentViewportWidth,
                CustomCanvas.Owner.ContentViewportHeight);

            Rect contentRect = new Rect(6000, 6000, 12000, 12000);

            // Does nothing unless the cursor is inside the visible viewport and the mouse is over
            // the canvas.
            if (!currentContentRect.Contains(curContentPoint)) 
                return;

            if (!CustomCanvas.IsMouseOver) 
                return;

            // The dead zone is half of the pad's 30-pixel on-screen size, converted to content
            // units. At scale 2 it is 7.5 units, so small movements around the pad centre do not
            // scroll.
            double innerCircleRadius = 30 / CustomCanvas.Owner.ContentScale / 2;

            if (middleMousePoint.X - curContentPoint.X > innerCircleRadius)
            {
                // Scrolling left stops once the viewport's left edge is within 20 units of the
                // content region's left edge.
                if (currentContentRect.Left > contentRect.Left + 20)
                {
                    // The speed grows with distance, at 1/400 per unit beyond 20, then is clamped
                    // to 2 to 4. A distance of 1000 gives 980 / 400 = 2.45; most nearby distances
                    // fall to the minimum of 2.
                    speed_X = (middleMousePoint.X - 20 - curContentPoint.X) / 400;
                    speed_X = Math.Max(Math.Min(speed_X, _MAX_SPEED), _MIN_SPEED);
                    CustomCanvas.Owner.ContentOffsetX -= speed_X;
                    // The step and direction are passed to MouseMovementHelper, and the pad is
                    // then redrawn at the middle-mouse position it reports.
                    CanvasVM.MouseMovementHelper.UpdateMiddleMousePosition(default, speed_X, MouseMovementHelper.UpdateMiddleMouseTypes.Left);
                    RedrawDirectionalPad(CurrentDirectionalPad());
                    _isMovingContentOffsetDone = false;
                }
            }
            else if (curContentPoint.X - middleMousePoint.X > innerCircleRadius)
            {
                if (currentContentRect.Right < contentRect.Right - 20)
                {
                    speed_X = (curContentPoint.X - (middleMousePoint.X + 20)) / 400;
                    speed_X = Math.Max(Math.Min(speed_X, _MAX_SPEED), _MIN_SPEED);
                    CustomCanvas.Owner.ContentOffsetX += speed_X;
                    CanvasVM.MouseMovementHelper.UpdateMiddleMousePosition(default, speed_X, MouseMovementHelper.UpdateMiddleMouseTypes.Right);
                    RedrawDirectionalPad(CurrentDirectionalPad());
                    _isMovingContentOffsetDone = false;
                }
            }

            // The vertical check is independent of the horizontal one, so a single pass can scroll
            // diagonally.
            if (middleMousePoint.Y - curContentPoint.Y > innerCircleRadius)
            {
                if (currentContentRect.Top > contentRect.Top + 20)
                {
                    speed_Y = (middleMousePoint.Y - 20 - curContentPoint.Y) / 400;
                    speed_Y = Math.Max(Math.Min(speed_Y, _MAX_SPEED), _MIN_SPEED);
                    CustomCanvas.Owner.ContentOffsetY -= speed_Y;
                    CanvasVM.MouseMovementHelper.UpdateMiddleMousePosition(default, speed_Y, MouseMovementHelper.UpdateMiddleMouseTypes.Up);
                    RedrawDirectionalPad(CurrentDirectionalPad());
                    _isMovingContentOffsetDone = false;
                }
            }
            else if (curContentPoint.Y - middleMousePoint.Y > innerCircleRadius)
            {
                if (currentContentRect.Bottom < contentRect.Bottom - 20)
                {
                    speed_Y = (curContentPoint.Y - (middleMousePoint.Y + 20)) / 400;
                    speed_Y = Math.Max(Math.Min(speed_Y, _MAX_SPEED), _MIN_SPEED);
                    CustomCanvas.Owner.ContentOffsetY += speed_Y;
                    CanvasVM.MouseMovementHelper.UpdateMiddleMousePosition(default, speed_Y, MouseMovementHelper.UpdateMiddleMouseTypes.Down);
                    RedrawDirectionalPad(CurrentDirectionalPad());
                    _isMovingContentOffsetDone = false;
                }
            }

            if (!_isMovingContentOffsetDone)
            {
                // The timer tick calls EnsureMovingContentOffset, not this method, so what a tick
                // does follows that method's left-button and force rule.
                StartMovingContentOffset();
            }
        }

        /// <summary>
        /// Starting the moving animation
        /// </summary>
        private void StartMovingContentOffset()
        {
            // A DispatcherTimer needs the application dispatcher; without an Application no tick
            // is scheduled.
            if (Application.Current == null)
            {
                return;
            }

            // One timer is created and reused for all later ticks.
            if (_movingContentOffsetTimmer == null)
            {
                _movingContentOffsetTimmer = new DispatcherTimer(TimeSpan.FromMilliseconds(20),
                    DispatcherPriority.Normal, OnMovingContentOffset,
                    Application.Current.Dispatcher);
            }

            _movingContentOffsetTimmer.Start();
        }

        /// <summary>
        /// Occurs when moving content offset.
        /// </summary>
        private void OnMovingContentOffset(object sender, EventArgs e)
        {
            // Stopping first makes each tick a single pass. The mouse position relative to
            // CustomCanvas is the unshifted form that EnsureMovingContentOffset expects.
            _movingContentOffsetTimmer.Stop();
            EnsureMovingContentOffset(Mouse.GetPosition(CustomCanvas));
        }

        /// <summary>
        /// Make the middle point of ContentViewport to the target object.
        /// </summary>
        /// <param name="bound"></param>
        public void SnapViewPortToTargetItem(CanvasModel model, Rect bound)
        {
            if (model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }

            // An empty rect has no usable edges to scroll to, so it is rejected.
            if (bound.IsEmpty)
            {
                throw new ArgumentException("Can't snap to an empty target item bound", nameof(bound));
            }

            // The bound is shifted into the offset space before it is compared with ContentOffset.
            bound.X += 6000;
            bound.Y += 6000;

            // The view scrolls as little as needed to show the bound, and the left and top edges
            // win when the bound is larger than the viewport. Example: offset X 9000, viewport
            // 1000 wide, bound 9800 to 10200; the right edge 10200 exceeds 10000, so the offset
            // grows by 200 to 9200.
            if (model.ContentOffsetX > bound.Left)
            {
                model.ContentOffsetX = bound.Left;
            }
            else if (model.ContentOffsetX + model.ContentViewportWidth < bound.Right)
            {
                model.ContentOffsetX += bound.Right - (model.ContentOffsetX + model.ContentViewportWidth);
            }

            if (model.ContentOffsetY > bound.Top)
            {
                model.ContentOffsetY = bound.Top;
            }
            else if (model.ContentOffsetY + model.ContentViewportHeight < bound.Bottom)
            {
                model.ContentOffsetY += bound.Bottom - (model.ContentOffsetY + model.ContentViewportHeight);
            }
        }
        #endregion

        #region Directional Pad Zooming
        public Image CurrentDirectionalPad()
        {
            return _directionalPad;
        }

        /// <summary>
        /// Redraw directional pad while its moving
        /// </summary>
        internal void RedrawDirectionalPad(Image directionalPad)
        {
            // The pad's Width and Height are in content units, so subtracting half of each centres
            // the image on the tracked middle-mouse point.
            Canvas.SetLeft(directionalPad, CanvasVM.MouseMovementHelper.GetCurrentMiddleMousePosition().X - directionalPad.Width / 2);
            Canvas.SetTop(directionalPad, CanvasVM.MouseMovementHelper.GetCurrentMiddleMousePosition().Y - directionalPad.Height / 2);
        }

        /// <summary>
        /// Update canvas state manager to setup the directional pad
        /// </summary>
        public void TurnOnDirectionalPad()
        {
            // The root state is set first, with unit None, and then the unit state. In
            // FVStateCursorInfo the DirectionalPad root permits only the DirectionalPad unit
            // state, which maps to the DirectionalPad cursor.
            CanvasVM.CanvasStateManager.SetState(Enumerations.EFVRootState.DirectionalPad, Enumerations.EFVUnitState.None);
            CanvasVM.CanvasStateManager.SetState(Enumerations.EFVUnitState.DirectionalPad);
        }

        /// <summary>
        /// Remove the directional pad icon and update canvas state manager.
        /// </summary>
        /// <param name="customCanvas"></param>
        public void TurnOffDirectionalPad(CustomCanvas customCanvas)
        {
            if (customCanvas == null)
            {
                throw new ArgumentNullException("customCanvas");
            }

            // The state is reset before the image is removed from the canvas passed in.
            CanvasVM.CanvasStateManager.ResetFromState(Enumerations.EFVRootState.DirectionalPad);
            customCanvas.Children.Remove(_directionalPad);
        }

        /// <summary>
        /// Generate the directional pad icon with appropriate properties.
        /// </summary>
        /// <param name="customCanvas"></param>
        public void GenerateDirectionalPad(CustomCanvas customCanvas)
        {
            if (customCanvas == null)
            {
                throw new ArgumentNullException("customCanvas");
            }

            // Nothing happens unless the middle button is down at the moment of the call.
            if (Mouse.MiddleButton == MouseButtonState.Pressed)
            {
                CanvasVM.MouseMovementHelper.UpdateMiddleMousePosition(Mouse.GetPosition(customCanvas), 0, MouseMovementHelper.UpdateMiddleMouseTypes.Normal);
                CreateDirectionalPadIcon(customCanvas);
                // Capturing the SubTree makes a click elsewhere raise
                // PreviewMouseDownOutsideCapturedElementEvent, which the handler registered next
                // uses to dismiss the pad.
                Mouse.Capture(customCanvas.Owner, CaptureMode.SubTree);
                AddHandler(customCanvas);
            }
        }

        private void CreateDirectionalPadIcon(CustomCanvas customCanvas)
        {
            string icoName = "ic_directional_pad.png";

            Rect currentContentRect = new Rect(
                customCanvas.Owner.ContentOffsetX,
                customCanvas.Owner.ContentOffsetY,
                customCanvas.Owner.ContentViewportWidth,
                customCanvas.Owner.ContentViewportHeight);

            Rect contentRect = new Rect(6000, 6000, 12000, 12000);

            // 30 screen pixels are divided by the scale so the pad keeps the same size on screen;
            // at scale 0.5 it is 60 content units.
            double padSize = 30;

            _directionalPad.Width = padSize / customCanvas.Owner.ContentScale;
            _directionalPad.Height = padSize / customCanvas.Owner.ContentScale;
            // The icon is loaded from the CommonUI assembly's resources through a pack URI.
            _directionalPad.Source = new BitmapImage(new Uri("pack://application:,,,/CommonUI;component/Icons/" + icoName));

            Canvas.SetLeft(_directionalPad, CanvasVM.MouseMovementHelper.GetCurrentMiddleMousePosition().X - _directionalPad.Width / 2);
            Canvas.SetTop(_directionalPad, CanvasVM.MouseMovementHelper.GetCurrentMiddleMousePosition().Y - _directionalPad.Height / 2);

            // The maximum Z index keeps the pad drawn above every other canvas child.
            Panel.SetZIndex(_directionalPad, Int32.MaxValue);

            // The check matters because WPF throws when an element that already has a parent is
            // added again, and the image is reused across sessions.
            if (!customCanvas.Children.Contains(_directionalPad))
            {
                customCanvas.Children.Add(_directionalPad);
            }
        }

        /// <summary>
        /// Handles the mouse event when mouse down happens outside canvas.
        /// </summary>
        private void HandleClickOutsideCanvas(object sender, MouseButtonEventArgs e, CustomCanvas customCanvas)
        {
            // The pad is turned off only if the state manager reports it on, but mouse capture is
            // released in every case.
            if (CanvasVM.CanvasStateManager.IsTurnOnDirectionalPad)
            {
                TurnOffDirectionalPad(customCanvas);
            }

            customCanvas.Owner.ReleaseMouseCapture();
        }

        private void AddHandler(CustomCanvas customCanvas)
        {
            //Clear existed handler in case it was added multiple times 
            if (_clickOutsideHandler != null)
            {
                // Removes the previous lambda, since a new one is created on each call and cannot
                // otherwise be matched.
                customCanvas.Owner.RemoveHandler(Mouse.PreviewMouseDownOutsideCapturedElementEvent, _clickOutsideHandler);
            }

            // The lambda captures customCanvas, so the outside click acts on the canvas passed to
            // GenerateDirectionalPad.
            _clickOutsideHandler = new MouseButtonEventHandler((object sender, MouseButtonEventArgs e) => { HandleClickOutsideCanvas(sender, e, customCanvas); });

            // Passing true for handledEventsToo means the handler runs even if another element has
            // already marked the event handled.
            customCanvas.Owner.AddHandler(Mouse.PreviewMouseDownOutsideCapturedElementEvent, _clickOutsideHandler, true);
        }
        #endregion
    }

}
